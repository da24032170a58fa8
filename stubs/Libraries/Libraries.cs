// Stand-in for the outside libraries that the component interfaces import and that no package
// registry serves: the database library, the system variables library, the function bus library
// and the symbol access library. It declares only the types that the interfaces name, in the
// namespaces that they name, with no members, since none is called.

namespace Vector.COMdbLib
{
  public interface IDataTypeDeclaration
  {
  }

  public interface IEnvVar
  {
  }

  public interface IFrameOrPDU
  {
  }

  public interface IMappedSignal
  {
  }

  public interface ISignal
  {
  }

  public enum DatabaseFileType
  {
  }

  public enum OpenDatabaseResult
  {
  }
}

namespace Vector.CANoe.SystemVariables
{
  public interface IMember
  {
  }

  public interface ISystemVariable
  {
  }

  public interface ISystemVariablesManagerWritable
  {
  }
}

namespace Vector.CANoe.FunctionBus
{
  public interface IFunctionalEndPoint
  {
  }

  public interface IPort
  {
  }

  public interface ISemanticDataType
  {
  }
}

namespace Vector.CANoe.FunctionBus.Editing
{
  public interface ICommunicationObject
  {
  }

  public interface IFunctionBusLibrary
  {
  }

  public enum BindingType
  {
  }
}

namespace Vector.SymbolAccess
{
  public interface ISymbolAccess
  {
  }
}

/*
 * Declares the contract for a sequence object tied to a numeric handle. Callers set repetitions,
 * start behaviour and execution mode, and push in commands, breakpoints, a generated file and a
 * channel list. Progress, configuration changes and generation requests come back through events.
 * Bool members are marshalled as single bytes for interop.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Vector.CANalyzer.VisualSequencerServices
{
    public interface ISequenceStub : System.IDisposable
    {                
        string Name { get; }
        string ImportFile { get; }
        uint NumberOfRepetitions { get; set; }
        bool StartOnMeasurementStart
        {
            // U1 marshals the bool as one byte instead of the default four-byte Win32 BOOL.
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
        ExecMode ExecutionMode { get; set; }
        uint Handle { get; }

        bool IsValid
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
            [param: MarshalAs(UnmanagedType.U1)]
            set;
        }
        bool IsActive
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get;
        }

        void SetCommand(Command command);
        void SetBreakpoints(List<int> breakpoints);
        void SetGeneratedFile(string path, string errorText);
        void SetApplicationChannelList(List<ApplicationChannel> appChannelList);

        enum Status
        {
            /// <summary>
            /// Error is 0, so a default-initialised Status reads as Error.
            /// </summary>
            Error   = 0,
            Started = 1,
            Stopped = 2,
            Paused  = 3
        };

        enum Command
        {
            None = 0,
            Start = 1,
            Stop = 2,
            Pause = 3,
            StartStepwise = 4,
            Remove = 5
        };

        enum ExecMode
        {
            /// <summary>
            /// ExecMode starts at 1, so default(ExecMode) is 0 and matches no named member.
            /// </summary>
            Standard = 1,
            OnBoard = 2
        };

        delegate void StatusEventHandler(ISequenceStub sequence, int step,
                                         ISequenceStub.Status status, string text);

        event StatusEventHandler StatusChanged;
        event System.EventHandler SequenceConfigChanged;
        event System.EventHandler GenerateRequest;
        event System.EventHandler PreStart;       
    }
}

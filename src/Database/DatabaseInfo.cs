/*
 * Holds data about one database: a name, an original name, a file path, a bus type, a file type
 * and its channel assignment. Name, OriginalName, FilePath and ChannelAssignment can be read and
 * written. BusType and FileType have only getters. No code here links the two name fields to each
 * other.
 */
namespace Vector.CANalyzer.Database
{
    using Vector.CANalyzer;
    using Vector.COMdbLib;

    public class DatabaseInfo
    {
        private string mName;
        private string mOriginalName;
        private string mFilePath;
        private BusType mBusType;
        private DatabaseFileType mFileType;
        /// <summary>
        /// Stored by reference: the getter returns this same ChannelMapping, so AddChannel or
        /// SetBitMask called through it changes this object's assignment.
        /// </summary>
        private ChannelMapping mAssignedChannels;

        public string Name
        {
            get
            {
                return this.mName;
            }
            set
            {
                this.mName = value;
            }
        }

        public string OriginalName
        {
            get
            {
                return this.mOriginalName;
            }
            set
            {
                this.mOriginalName = value;
            }
        }

        public string FilePath
        {
            get
            {
                return this.mFilePath;
            }
            set
            {
                this.mFilePath = value;
            }
        }

        public BusType BusType
        {
            get
            {
                return this.mBusType;
            }
        }

        public DatabaseFileType FileType
        {
            get
            {
                return this.mFileType;
            }
        }

        public ChannelMapping ChannelAssignment
        {
            get
            {
                return this.mAssignedChannels;
            }
            set
            {
                this.mAssignedChannels = value;
            }
        }
    }
}

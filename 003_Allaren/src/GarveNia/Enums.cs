/*
 * Shared enums and two small interfaces. RepositoryPackType gives each member a fixed number from
 * 0 to 10, while RepositoryPackFlags is a bit set whose values can be combined. ICommitRollback
 * pairs Commit with Rollback, and IDataError describes one error tied to a data object and its
 * member names.
 */
using System;

namespace GarveNia
{
    public enum LocalRepositoryType
    {
        Default,
        Test,
        Profile,
        Custom
    }

    public enum ResourceLocationType
    {
        Local,
        HTTP
    }

    public enum RepositoryPackType
    {
        /// <summary>
        /// With explicit numbers, each member keeps its integer value even if members are reordered
        /// or inserted.
        /// </summary>
        None = 0,
        Info = 1,
        AllarenApplication = 2,
        AllarenApplicationPDB = 3,
        AllarenApplicationPatch = 4,
        AllarenApplicationTranslation = 5,
        PostgreSQLTools = 6,
        GarveNia = 7,
        DotNetRuntime = 8,
        AllarenTerminal = 9,
        AllarenLogViewer = 10
    }

    /// <summary>
    /// Each flag is its own bit, so values combine, e.g. Beta | Critical = 1 + 4 = 5.
    /// </summary>
    [Flags]
    public enum RepositoryPackFlags
    {
        None = 0,
        Beta = 1,
        Minimal = 2,
        Critical = 4
    }

    public enum SingleApplicationInstanceLevel
    {
        Local,
        PerUser,
        Global
    }

    public enum AllarenApplicationType
    {
        Normal,
        Bot,
        Reader,
        RCP,
        VPhone,
        TaskExecution,
        Other,
    }

    public enum FileTransferMode
    {
        Download,
        Upload
    }

    public interface ICommitRollback
    {
        void Commit();

        void Rollback();
    }

    public enum DataErrorType
    {
        None, Error, Warning, Information
    }

    public interface IDataError
    {
        object Data { get; }

        /// <summary>
        /// An array, so one error can refer to several members.
        /// </summary>
        string[] DataMember { get; }

        string Message { get; }

        DataErrorType ErrorType { get; }
    }
}

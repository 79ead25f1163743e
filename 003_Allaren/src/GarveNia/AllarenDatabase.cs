/*
 * Wraps a single Npgsql connection built from a Profile and uses it for an ERP database's setup,
 * inspection and maintenance. Open creates the connection lazily, trying SSL first and then a
 * plain connection. On first access, the version properties run one LoadVersion pass over
 * tc_version, tc_config and tc_dbinfo, and keep the results until CreateDatabase clears the flag.
 * Instance queries go through ExecuteScalar or Execute, then CreateCommand, which opens the
 * connection and turns {n} placeholders into parameters. Static helpers create short-lived
 * instances for lock listing, unlocking, restart scheduling and logging, and Read<T> maps reader
 * columns onto object properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;
using System.Net;
using System.Reflection;
using System.Web;
using GarveNia.Models;
using GarveNia.Resources;
using TBS;

namespace GarveNia
{
    public class AllarenDatabase : IDisposable
    {
        /// <summary>
        /// File names joined to the tools directory in Backup and Restore; the directory must
        /// contain these executables.
        /// </summary>
        private const string PostgreSQLBackupProgram = "pg_dump.exe";
        private const string PostgreSQLRestoreProgram = "pg_restore.exe";

        /// <summary>
        /// Set once by Dispose(bool) so the connection is disposed at most once.
        /// </summary>
        private bool m_disposed;
        /// <summary>
        /// Null until the first Open; Open replaces it, and the static helpers reach into it on
        /// their own temporary instances.
        /// </summary>
        private NpgsqlConnection m_connection;
        /// <summary>
        /// This and the next two fields are written only by LoadVersion and read through properties
        /// that call LoadVersion first.
        /// </summary>
        private string _allarenVersion;
        private int _allarenPatchVersion;
        private int _settingsMaxPatchVersion;
        /// <summary>
        /// Null until CentralMaxPatch is first read; after that it holds the fetched value and is
        /// never cleared here.
        /// </summary>
        private int? _centralMaxPatch;
        /// <summary>
        /// LoadVersion clears this before querying, so only one load runs until CreateDatabase sets
        /// it true again.
        /// </summary>
        private bool _allarenVersion_needCheck = true;
        /// <summary>
        /// When not blank, it replaces the profile's database name in CreateConnection; only the
        /// private constructor sets it, which Restart uses.
        /// </summary>
        private readonly string _customDbName;
        private string _databaseVersion;

        public Profile CurrentProfile { get; private set; }
        public AllarenUser CurrentUser { get; private set; }
        /// <summary>
        /// Written only by LoadVersion, so it stays null until one of the version properties has
        /// been read.
        /// </summary>
        public Guid? Key { get; private set; }
        public bool IsTestDb { get; private set; }
        public bool IsAllarenAuthorizationMode { get { return CurrentUser != null; } }
        /// <summary>
        /// Each of these getters calls LoadVersion first, so the first read may run several queries
        /// against the database.
        /// </summary>
        public string AllarenVersion { get { LoadVersion(); return _allarenVersion; } }
        public int AllarenPatchVersion { get { LoadVersion(); return _allarenPatchVersion; } }
        public int SettingsMaxPatchVersion { get { LoadVersion(); return _settingsMaxPatchVersion; } }
        /// <summary>
        /// Returns 0 when there is no Key. Otherwise it downloads the value once and caches it: a
        /// non-numeric body gives 0, and any exception falls back to the local AllarenPatchVersion.
        /// </summary>
        public int CentralMaxPatch
        {
            get
            {
                if (!this.Key.HasValue)
                    return 0;

                if (!_centralMaxPatch.HasValue)
                {
                    try
                    {
                        using (var webClient = new TimeoutWebClient())
                        {
                            // The "N" format writes the Guid as 32 hex digits without hyphens.
                            var data = webClient.DownloadString($"https://api.erp-updates.example/MaxPatch/{this.Key.Value:N}");
                            _centralMaxPatch = int.TryParse(data, out var p) ? p : 0;
                        }
                    }
                    catch
                    {
                        // Reading AllarenPatchVersion here can itself trigger LoadVersion and its
                        // queries.
                        _centralMaxPatch = AllarenPatchVersion;
                    }
                }

                return _centralMaxPatch.Value;
            }
        }
        public bool HasLicenseForUpdate { get; private set; }
        /// <summary>
        /// True only when tc_version existed and its vmax column held a non-empty string.
        /// </summary>
        public bool IsAllarenInstalled { get { return !String.IsNullOrEmpty(this.AllarenVersion); } }
        /// <summary>
        /// Uses m_connection directly without calling Open, so a connection must already be open; a
        /// null result leaves the cache empty and the next read queries again.
        /// </summary>
        public string FullDatabaseVersion
        {
            get
            {
                if (!String.IsNullOrEmpty(_databaseVersion))
                    return _databaseVersion;

                var versionCommand = new NpgsqlCommand($"SELECT version();", m_connection);
                var versionResult = versionCommand.ExecuteScalar();
                if (versionResult != null)
                    _databaseVersion = versionResult.ToString();

                return _databaseVersion;
            }
        }
        /// <summary>
        /// Version reported by Npgsql for the current connection; like FullDatabaseVersion, it
        /// needs Open to have run.
        /// </summary>
        public Version ShortDatabaseVersion { get { return m_connection.PostgreSqlVersion; } }
        /// <summary>
        /// Only the major part is compared: 9.6 or 12.3 pass, 8.4 does not.
        /// </summary>
        public bool IsSupportedDatabaseVersion { get { return this.ShortDatabaseVersion.Major >= 9; } }

        public AllarenDatabase(AllarenDatabaseConnectionData connectionData)
            : this(connectionData, null)
        {
        }

        /// <summary>
        /// Only profile and user are copied; the connection is not created until Open.
        /// </summary>
        private AllarenDatabase(AllarenDatabaseConnectionData connectionData, string customDBName)
        {
            this.CurrentProfile = connectionData.Profile;
            this.CurrentUser = connectionData.User;
            _customDbName = customDBName;
        }

        /// <summary>
        /// Passes false so the finalizer does not touch the managed connection object.
        /// </summary>
        ~AllarenDatabase()
        {
            this.Dispose(false);
        }

        public bool IsOpen()
        {
            // Tests the Open bit of the State flags rather than comparing for equality.
            return m_connection != null && (m_connection.State & ConnectionState.Open) == ConnectionState.Open;
        }

        /// <summary>
        /// Does nothing when already open. Otherwise it disposes any previous connection and tries
        /// SslMode.Require. On an NpgsqlException it retries once with SSL disabled.
        /// PostgresException derives from NpgsqlException, so even a password error on the SSL
        /// attempt triggers the plain retry, and only the retry's error reaches the outer catches.
        /// </summary>
        public void Open()
        {
            if (this.IsOpen())
                return;

            try
            {
                var prevConnection = m_connection as IDisposable;
                if (prevConnection != null)
                    prevConnection.Dispose();

                m_connection = this.CreateConnection(true);

                try
                {
                    m_connection.Open();
                }
                catch (NpgsqlException)
                {
                    if (m_connection != null)
                        m_connection.Dispose();

                    m_connection = this.CreateConnection(false);
                    m_connection.Open();
                }
            }
            catch (PostgresException vex)
            {
                // Standard PostgreSQL SQLSTATE codes: 28P01 (invalid password) and 3D000 (unknown
                // database) get their own user messages, and every other server error gets the
                // generic connect message.
                if (vex.Code == "28P01")
                    throw new UserException(ExceptionNames.ProfileAuthorizationException, vex);
                else if (vex.Code == "3D000")
                    throw new UserException(ExceptionNames.DatabaseNotExistsException, vex);
                else
                    throw new UserException(ExceptionNames.DatabaseConnectException, vex);
            }
            catch (Exception ex)
            {
                // Non-server failures, such as a timeout or a refused socket on the retry, are
                // wrapped in the same generic message.
                throw new UserException(ExceptionNames.DatabaseConnectException, ex);
            }
        }

        /// <summary>
        /// Keeps the object reusable: a later Open sees the closed state, disposes this connection
        /// and builds a new one.
        /// </summary>
        public void Close()
        {
            if (m_connection != null)
                m_connection.Close();
        }

        /// <summary>
        /// Splits DatabaseAddress at its last colon: "db.local:5433" gives host db.local and port
        /// 5433, "db.local:abc" gives host db.local and port 5432, and "db.local" keeps the whole
        /// string with port 5432.
        /// </summary>
        private NpgsqlConnection CreateConnection(bool ssl)
        {
            string host = this.CurrentProfile.DatabaseAddress;
            int port = 5432;

            {
                int separatorIndex = host.LastIndexOf((':'));

                if (separatorIndex != -1)
                {
                    host = host.Substring(0, separatorIndex);
                    if (int.TryParse(this.CurrentProfile.DatabaseAddress.Substring(separatorIndex + 1, this.CurrentProfile.DatabaseAddress.Length - separatorIndex - 1), out var tryPort))
                        port = tryPort;
                }
            }

            // Pooling is off, so Close or Dispose ends the physical session. Timeout is the
            // connect timeout in seconds. ApplicationName is what the server shows for this
            // session in pg_stat_activity.
            var connectionStringBuilder = new NpgsqlConnectionStringBuilder()
            {
                Host = host,
                Port = port,
                Username = this.CurrentProfile.DatabaseUser,
                Password = this.CurrentProfile.DatabasePassword,
                Database = String.IsNullOrWhiteSpace(_customDbName) ? this.CurrentProfile.DatabaseName : _customDbName,
                Timeout = 10,
                Pooling = false,
                SslMode = ssl ? SslMode.Require : SslMode.Disable,
                ApplicationName = "AllarenStarter"
            };

            // With SSL required, the server certificate is accepted without validation, so servers
            // with self-signed certificates still connect.
            if (ssl)
                connectionStringBuilder.TrustServerCertificate = true;

            return new NpgsqlConnection(connectionStringBuilder.ToString());
        }

        /// <summary>
        /// Resets every cached value first, then reads the version, patch, settings cap, licence
        /// flag, Key and TestDB. Later steps only run when earlier tables exist, and failures in
        /// the optional queries are swallowed so the defaults remain.
        /// </summary>
        private void LoadVersion()
        {
            if (!_allarenVersion_needCheck)
                return;

            _allarenVersion_needCheck = false;
            _allarenVersion = null;
            _allarenPatchVersion = 0;
            _settingsMaxPatchVersion = 0;
            HasLicenseForUpdate = false;

            // Three states: null means no source answered, true means the update period is still
            // valid, false means it has expired.
            bool? upgradeUntil = null;

            //versions
            DataTable result = this.Execute("SELECT (SELECT true FROM pg_tables WHERE tablename='tc_version' LIMIT 1), (SELECT true FROM pg_tables WHERE tablename='tc_dbinfo' LIMIT 1)");
            // Object.Equals treats DBNull as not equal to true, so a missing table reads as false.
            bool tc_version_exists = Object.Equals(result.Rows[0][0], true);
            bool tc_dbinfo_exists = Object.Equals(result.Rows[0][1], true);

            // Without tc_version, the reset values stand (not installed, patch 0, no licence) and
            // Key and IsTestDb are left unchanged.
            if (!tc_version_exists)
                return;

            //allaren version
            result = this.Execute("SELECT *, now() AS _datetime FROM tc_version LIMIT 1");
            if (result.Rows.Count == 1)
            {
                int vmaxIndex = result.Columns.IndexOf("vmax");
                int patchMaxIndex = result.Columns.IndexOf("patchmax");

                if (vmaxIndex >= 0)
                {
                    _allarenVersion = (string)result.Rows[0].ItemArray[vmaxIndex];
                    // A NULL patchmax leaves the patch at 0; the cast assumes the column arrives
                    // as a 32-bit integer.
                    if (patchMaxIndex >= 0 && !(result.Rows[0].ItemArray[patchMaxIndex] is DBNull))
                        _allarenPatchVersion = (int)result.Rows[0].ItemArray[patchMaxIndex];
                }

                var currentDateTime = (DateTime)result.Rows[0]["_datetime"];
                {
                    int updateUntilIndex = result.Columns.IndexOf("updateuntil");

                    if (updateUntilIndex >= 0)
                    {
                        var updateUntilValue = result.Rows[0][updateUntilIndex];
                        if (updateUntilValue is DateTime)
                        {
                            var updateUntilDateTime = (DateTime)updateUntilValue;
                            // An updateuntil at or after server now gives true and an earlier one
                            // gives false; a NULL or a missing column leaves the state null for
                            // the next source.
                            upgradeUntil = (updateUntilDateTime >= currentDateTime);
                        }
                    }
                }

                if (AllarenApplication.IsSettingsMaxPatchSupport(this._allarenVersion))
                {
                    try
                    {
                        // Only versions that IsSettingsMaxPatchSupport accepts are queried. A
                        // missing row or table is swallowed, and negative values are clamped, so
                        // the result is at least 0.
                        var settingsMaxPatchObject = this.ExecuteScalar("SELECT cf_defvalue FROM tc_config WHERE cf_tabela = 'AllarenStarterMaxPatch' LIMIT 1");
                        this._settingsMaxPatchVersion = Math.Max(0, settingsMaxPatchObject.TryChangeTypeDefault(0));
                    }
                    catch
                    {
                    }
                }

                // The licence table is consulted only when tc_version gave no answer; a query
                // error leaves the state null.
                if (!upgradeUntil.HasValue && AllarenApplication.IsLicenseCheckSupport(this._allarenVersion))
                {
                    try
                    {
                        var licenseResultObject = this.ExecuteScalar("SELECT vns_upgradeuntil>now() FROM allaren.tm_numerseryjny WHERE vns_upgradeuntil IS NOT NULL ORDER BY vns_datadodania DESC LIMIT 1");
                        upgradeUntil = licenseResultObject.TryChangeTypeDefault(false);
                    }
                    catch
                    {
                    }
                }

                // Only an explicit false denies the update: when neither source answers, the null
                // state counts as licensed.
                this.HasLicenseForUpdate = upgradeUntil != false;
            }

            if (tc_dbinfo_exists)
            {
                // Builds a key-to-value map of the two rows; ToDictionary throws if dbc_key occurs
                // twice among them.
                var dbinfo = this.Execute("SELECT dbc_key, dbc_value FROM tc_dbinfo WHERE dbc_key IN ('Key', 'TestDB')").Rows.Cast<DataRow>()
                    .ToDictionary(x => x[0].ToString(), x => x[1].ToString());

                // Key is set only for a parseable, non-empty Guid; a missing, malformed or
                // all-zero value gives null.
                this.Key = dbinfo.TryGetValue("Key", out var tkey) && Guid.TryParse(tkey, out var key) && key != Guid.Empty
                  ? (Guid?)key
                  : null;
                // "1" counts as true, and so does any string Boolean.TryParse accepts as true,
                // such as "true" or "True"; anything else is false.
                this.IsTestDb = dbinfo.TryGetValue("TestDB", out var ttestDb) && (ttestDb == "1" || Boolean.TryParse(ttestDb, out var ptestDb) && ptestDb);
            }
            else
            {
                this.Key = null;
                this.IsTestDb = false;
            }
        }

        /// <summary>
        /// Suppresses finalization because the connection has already been released.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// On the finalizer path only the flag is set, and the connection is left to its own
        /// finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!m_disposed)
            {               
                if (disposing)
                {
                    if (m_connection != null)
                    {
                        m_connection.Dispose();
                        m_connection = null;
                    }
                }

                m_disposed = true;
            }
        }

        /// <summary>
        /// Collects PostgreSQL tool versions from every repository. Version strings are
        /// de-duplicated before parsing, and unparsable ones are dropped, so "x" disappears while
        /// "9.6" becomes a Version.
        /// </summary>
        public static IEnumerable<Version> GetAvailablePostgreSQLTools()
        {
            return RepositoryManager.GetPackagesFromAllRepositories(true)
                .Where(x => x.PackName.Type == RepositoryPackType.PostgreSQLTools)
                .Select(x => x.PackName.Version)
                .Distinct()
                .Select(x => Version.TryParse(x, out var p) ? p : null)
                .Where(x => x != null)
                .ToList();
        }

        /// <summary>
        /// Callers treat a null or empty result as no tools directory being available for that
        /// server version.
        /// </summary>
        public static string GetOrInstalPostgreSQLTools(Version postgreSQLVersion)
        {
            return LocalRepositoryManager.Default.GetOrInstal(RepositoryPackType.PostgreSQLTools, postgreSQLVersion.ToString(), null, false);
        }

        /// <summary>
        /// The pack file name comes from the pack type and the from/to versions; the tools
        /// directory is zipped into the result directory, and the zip's full path is returned.
        /// </summary>
        public static string CreatePostgreSQLToolsPack(string postgreSQLToolsDirectory, string versinFrom, string versionTo, string resultPackDirectory)
        {
            RepositoryPackName packName = new RepositoryPackName(RepositoryPackType.PostgreSQLTools, versinFrom, versionTo);
            var packFilePath = Path.Combine(resultPackDirectory, packName.PackNameWithExtension);

            PackageManager.Zip(postgreSQLToolsDirectory, packFilePath);

            return packFilePath;
        }

        /// <summary>
        /// Opens on the profile's database, creates the new one, switches the connection to it and
        /// resets the version cache so later reads describe the new database. Schema, extension and
        /// type-preparation steps each ignore their own failures, while a failing CREATE DATABASE
        /// propagates.
        /// </summary>
        public void CreateDatabase(string databaseName)
        {
            this.Open();

            try
            {
                // Embedded double quotes are doubled so the name stays a single quoted identifier:
                // a"b becomes "a""b".
                NpgsqlCommand newDbCommand = new NpgsqlCommand($"CREATE DATABASE \"{databaseName?.Replace("\"", "\"\"")}\"", m_connection)
                {
                    CommandTimeout = 30
                };
                newDbCommand.ExecuteNonQuery();
                // Everything from here on runs inside the newly created database.
                m_connection.ChangeDatabase(databaseName);
                _allarenVersion_needCheck = true;

                // Errors such as an already existing schema are ignored.
                try
                {
                    (new NpgsqlCommand("CREATE SCHEMA allaren;", m_connection)).ExecuteNonQuery();
                }
                catch
                {
                }

                // Each extension is attempted separately, so a server that lacks one still gets
                // the others.
                this.TryCreateDatabaseExtension("allaren");
                this.TryCreateDatabaseExtension("pgmp");
                this.TryCreateDatabaseExtension("fuzzystrmatch");
                this.TryCreateDatabaseExtension("hstore");
                this.TryCreateDatabaseExtension("pg_trgm");
                this.TryPrepareDatabase();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The name is inserted as written, and errors, for example when the extension is not
        /// available on the server, are swallowed.
        /// </summary>
        private void TryCreateDatabaseExtension(string extensionName)
        {
            try
            {
                NpgsqlCommand newDbCommand = new NpgsqlCommand($"CREATE EXTENSION IF NOT EXISTS {extensionName};", m_connection);
                newDbCommand.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Registers binary receive and send functions for the mpq type from the pgmp library and
        /// links them in pg_type, but only when typreceive is unset. Any failure is ignored, for
        /// instance when pgmp is absent or the role may not update catalogs.
        /// </summary>
        private void TryPrepareDatabase()
        {
            try
            {
                NpgsqlCommand newDbCommand = new NpgsqlCommand(@"CREATE OR REPLACE FUNCTION mpq_recv(internal)
 RETURNS mpq
 AS '$libdir/pgmp', 'pmpq_recv'
 LANGUAGE C IMMUTABLE STRICT ;

CREATE OR REPLACE FUNCTION mpq_send(mpq)
 RETURNS bytea
 AS '$libdir/pgmp', 'pmpq_send'
 LANGUAGE C IMMUTABLE STRICT ;

update pg_type set typreceive=(SELECT oid from pg_proc where proname='mpq_recv' limit 1),typsend=(SELECT oid from pg_proc where proname='mpq_send'  limit 1) where typname='mpq' and (typreceive is null OR typreceive::text = '-');", m_connection);
                newDbCommand.ExecuteNonQuery();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Requires an installed ERP schema. When no tools directory is given, it uses the tools
        /// matching the server's version. It then runs pg_dump synchronously against the same host,
        /// port, user and database as the open connection, and turns a non-zero exit code into a
        /// user message.
        /// </summary>
        public void Backup(string fileLocation, string toolsLocation = null)
        {
            this.Open();

            if (!this.IsAllarenInstalled)
                throw new UserException(Resources.ExceptionNames.AllarenNotInstalledException);

            if (String.IsNullOrEmpty(toolsLocation))
            {
                toolsLocation = GetOrInstalPostgreSQLTools(this.ShortDatabaseVersion);

                if (String.IsNullOrEmpty(toolsLocation))
                    throw new UserException(Resources.ExceptionNames.NoPostgreSQLDirectoryException);
            }

            string programPath = Path.Combine(toolsLocation, PostgreSQLBackupProgram);

            if (!File.Exists(programPath))
                throw new UserException(TranslationHelper.Format(Resources.ExceptionNames.NotFoundPostgreSQLProgramExceptionF, PostgreSQLBackupProgram));

            // The extension picks the format: "backup.SQL" gives plain text "p" (the comparison is
            // lowercase), and anything else gives custom "c".
            string type = fileLocation.ToLower().EndsWith(".sql") ? "p" : "c";
            var startInfo = new ProcessStartInfo(programPath);
            // Each argument is wrapped in double quotes with embedded quotes backslash-escaped, so
            // a"b is passed as "a\"b"; the password is not on the command line.
            foreach (var argument in new[] { "-O", "-F", type, "--disable-dollar-quoting", "-h", m_connection.Host, "-p", m_connection.Port.ToString(), "-U", this.CurrentProfile.DatabaseUser ?? String.Empty, "-E", "UTF-8", "-f", fileLocation, m_connection.Database })
                startInfo.Arguments += (startInfo.Arguments.Length > 0 ? " " : "") + "\"" + argument.Replace("\"", "\\\"") + "\"";

            using (Process process = Process.Start(startInfo))
            {
                process.WaitForExit();

                if (process.ExitCode != 0)
                    throw new UserException(TranslationHelper.Format(Resources.ExceptionNames.ProcessCodeExceptionF, process.ExitCode));
            }
        }

        /// <summary>
        /// Refuses to restore over a database that already has tc_version. The tools are looked up
        /// before that check, and pg_restore runs with -W, which makes it ask for the password. Any
        /// non-zero exit gives the generic operation error.
        /// </summary>
        public void Restore(string fileLocation)
        {
            this.Open();

            var postgreSQLToolsPath = GetOrInstalPostgreSQLTools(this.ShortDatabaseVersion);

            if (this.IsAllarenInstalled)
                throw new UserException(Resources.ExceptionNames.CanNotRestoreOnNotEmptyDBException);

            if (String.IsNullOrEmpty(postgreSQLToolsPath))
                throw new UserException(Resources.ExceptionNames.NoPostgreSQLDirectoryException);

            string programPath = Path.Combine(postgreSQLToolsPath, PostgreSQLRestoreProgram);

            if (!File.Exists(programPath))
                throw new UserException(TranslationHelper.Format(Resources.ExceptionNames.NotFoundPostgreSQLProgramExceptionF, PostgreSQLRestoreProgram));

            var startInfo = new ProcessStartInfo(programPath);
            foreach (var argument in new[] { "-h", m_connection.Host, "-p", m_connection.Port.ToString(), "-U", this.CurrentProfile.DatabaseUser ?? String.Empty, "-d", m_connection.Database, "-W", fileLocation ?? String.Empty })
                startInfo.Arguments += (startInfo.Arguments.Length > 0 ? " " : "") + "\"" + argument.Replace("\"", "\\\"") + "\"";

            using (Process process = Process.Start(startInfo))
            {
                process.WaitForExit();

                if (process.ExitCode != 0)
                    throw new UserException(Resources.ExceptionNames.OperationException);
            }
        }

        /// <summary>
        /// Refuses while GetLoggedUserCount reports other activity. It then runs VACUUM FULL,
        /// VACUUM ANALYZE and the database's rebuildIndexes() function in that order, each with
        /// CommandTimeout 0, meaning no client-side time limit.
        /// </summary>
        public void Vacuum()
        {
            this.Open();

            int users = this.GetLoggedUserCount();
            if (users > 0)
                throw new UserException(TranslationHelper.Format(ExceptionNames.UsersConnectedToDatabaseExceptionF, users));

            string q = string.Format("VACUUM FULL");
            NpgsqlCommand command = new NpgsqlCommand(q, m_connection);
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();

            q = string.Format("VACUUM ANALYZE");
            command = new NpgsqlCommand(q, m_connection);
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();

            q = string.Format("SELECT rebuildIndexes()");
            command = new NpgsqlCommand(q, m_connection);
            command.CommandTimeout = 0;
            command.ExecuteNonQuery();
        }

        public void TerminateServiceMode()
        {
            this.Open();

            // Ends every session in the current database whose application_name is Service or
            // ServiceWatcher; the returned rows are discarded.
            string q = $"SELECT pid, pg_terminate_backend(pid) FROM pg_stat_activity WHERE datname = current_database() AND application_name IN ('Service', 'ServiceWatcher')";
            var command = new NpgsqlCommand(q, m_connection);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Counts sessions on this database name that have started a query, excluding queries that
        /// mention VACUUM and idle ones unless they are idle in a transaction. The counting query's
        /// own text contains the word VACUUM, so this session does not count itself.
        /// </summary>
        public int GetLoggedUserCount()
        {
            this.Open();

            string query =
                $"SELECT count(*) FROM pg_stat_activity" +
                $" WHERE datname=@database" +
                $" AND query_start IS NOT NULL" +
                $" AND query_start IS NOT NULL" +
                $" AND query NOT ilike '%VACUUM%'" +
                $" AND (query NOT ilike '%<IDLE>%' OR query ILIKE '%in transaction%')";

            NpgsqlCommand command = new NpgsqlCommand(query, m_connection);
            command.Parameters.AddWithValue("@database", m_connection.Database);

            return Convert.ToInt32(command.ExecuteScalar());
        }

        public bool AuthorizeUser()
        {
            object result;
            try
            {
                // The presence of tm_encmethod decides which of the two login queries is used.
                string q = "SELECT 1 FROM information_schema.columns WHERE table_name='tm_hasla' and column_name='tm_encmethod' LIMIT 1";

                // The client sends the uppercased MD5 of the typed password. Rows with
                // tm_encmethod 0 hash the stored value in SQL, and other rows compare the stored
                // value directly. Bit 15 of p_flaga turns the result into -1 instead of 1.
                q = (this.ExecuteScalar(q) != null) 
                    ? "SELECT (CASE WHEN ((p_flaga >> 15) & 1) = 0 THEN 1 ELSE -1 END) FROM tb_pracownicy JOIN tm_hasla ON (p_login=tm_login) WHERE p_login={0} AND (CASE WHEN tm_encmethod=0 THEN upper(md5(tm_haslo)) ELSE upper(tm_haslo) END)={1} AND (p_czyaktywny=true)"
                    : "SELECT 1 FROM tb_pracownicy JOIN tm_hasla ON (p_login=tm_login) WHERE p_login={0} AND upper(md5(tm_haslo))={1} AND (p_czyaktywny=true)";

                result = this.ExecuteScalar(q, this.CurrentUser.Login, CryptographyHelper.ToMD5(this.CurrentUser.Password).ToUpper());
            }
            catch
            {
                // Any failure, including a missing table, is reported as the ERP schema not being
                // installed.
                throw new UserException(ExceptionNames.AllarenNotInstalledInDatabaseException);
            }

            // -1 means the account exists but bit 15 is set; no row gives null and therefore
            // false.
            if (result is int && (int)result == -1)
                throw new UserException(ExceptionNames.NoDesktopPermission);

            return result != null;
        }

        /// <summary>
        /// Without a user it returns false. Otherwise it prefers the database's usercanupgradedb
        /// function when pg_proc lists it, and falls back to testing bit 28 of p_zablokowany.
        /// </summary>
        public bool CanUpdateDatabase()
        {
            if (this.CurrentUser == null)
                return false;

            try
            {
                string q = "SELECT EXISTS(SELECT * FROM pg_proc WHERE proname = 'usercanupgradedb')";
                if (Object.Equals(this.ExecuteScalar(q), true))
                {
                    q = @"SELECT usercanupgradedb((SELECT p_idpracownika FROM tb_pracownicy WHERE p_login = {0}))";
                }
                else
                {
                    q = @"SELECT EXISTS (SELECT 1";
                    q += @" FROM tb_pracownicy JOIN tm_hasla ON (p_login=tm_login)";
                    q += @" WHERE p_login={0} AND (p_zablokowany&(1<<28))<>0)";
                }

                // Only a boolean true counts; a NULL from the function or a missing login gives
                // false.
                return Object.Equals(this.ExecuteScalar(q, this.CurrentUser.Login), true);
            }
            catch
            {
                throw new UserException(ExceptionNames.AllarenNotInstalledInDatabaseException);
            }
        }

        /// <summary>
        /// Filled by Read&lt;T&gt;, which matches columns to properties by lowercased name;
        /// WaitTime has no setter and is skipped.
        /// </summary>
        public class LockInfoModel
        {
            private string _query = null;

            public int PID { get; set; }
            public IPAddress IP { get; set; }
            public string Login { get; set; }
            public DateTime CurrentDateTime { get; set; }
            public DateTime QueryDateTime { get; set; }
            public TimeSpan WaitTime => this.CurrentDateTime - this.QueryDateTime;
            /// <summary>
            /// Keeps the first non-null value assigned; later assignments are ignored.
            /// </summary>
            public string Query { get { return _query; } set { _query = _query ?? value; } }
        }

        /// <summary>
        /// Opens a temporary connection on the profile's database and lists sessions that
        /// tv_locktokill names as blockers, with client address, login, query and server-side
        /// times.
        /// </summary>
        public static List<LockInfoModel> GetLockInfo(Profile profile)
        {
            var connectionData = new AllarenDatabaseConnectionData();
            connectionData.Profile = profile;

            using (var database = new AllarenDatabase(connectionData))
            {
                database.Open();

                // With the value 1, both the login column and the tb_pracownicy join are appended.
                var plmode = 1;
                var query = new StringBuilder();
                query.Append("SELECT");
                query.Append(" sa.pid AS pid,");
                query.Append(" sa.client_addr AS ip,");
                if (plmode != 0)
                    query.Append(" pr.p_login AS login,");
                query.Append(" sa.query AS query,");
                // Unquoted aliases are folded to lowercase by PostgreSQL, so CurrentDateTime
                // arrives as currentdatetime and matches the property in Read<T>.
                query.Append(" now() AS CurrentDateTime,");
                query.Append(" sa.query_start AS QueryDateTime");
                query.Append(" FROM allaren.tv_locktokill AS k");
                query.Append(" JOIN pg_stat_activity AS sa ON (sa.pid=k.other_pid)");
                query.Append(" LEFT OUTER JOIN allaren.tm_vusers AS vu ON (vu.backend_pid=k.other_pid)");
                if (plmode != 0)
                    query.Append(" LEFT OUTER JOIN tb_pracownicy AS pr ON (pr.p_idpracownika=vu.p_idpracownika)");
                query.Append(" WHERE sa.datname=current_database()");

                var command = new NpgsqlCommand(query.ToString(), database.m_connection);
                var reader = command.ExecuteReader(CommandBehavior.Default);

                // All rows are read into the list before the using block disposes the temporary
                // database.
                return Read<LockInfoModel>(reader);
            }
        }

        /// <summary>
        /// Returns at once for a null or empty list. For PIDs 10 and 20 it runs "SELECT
        /// pg_terminate_backend(10) UNION ALL SELECT pg_terminate_backend(20)". The first false row
        /// throws, and sessions terminated before it stay terminated.
        /// </summary>
        public static void Unlock(Profile profile, List<LockInfoModel> lockModels)
        {
            if (lockModels == null || lockModels.Count == 0)
                return;

            var connectionData = new AllarenDatabaseConnectionData();
            connectionData.Profile = profile;

            using (var database = new AllarenDatabase(connectionData))
            {
                database.Open();
                {
                    var unlockQuery = string.Join(" UNION ALL ", lockModels.Select(i => $"SELECT pg_terminate_backend({i.PID})"));
                    var command = new NpgsqlCommand(unlockQuery, database.m_connection);
                    var reader = command.ExecuteReader(CommandBehavior.Default);
                    while(reader.Read())
                    {
                        if (!(bool)reader[0])
                            throw new UserException(ExceptionNames.DBServiceUnableToTerinateConnection);
                    }
                }
            }
        }

        public static void Restart(Profile profile)
        {
            var connectionData = new AllarenDatabaseConnectionData();
            connectionData.Profile = profile;

            // The private constructor points this connection at allaren_dbtools instead of the
            // profile's database; the request is only queued as a row in tb_scheduled_operations.
            using (var database = new AllarenDatabase(connectionData, "allaren_dbtools"))
            {
                database.Open();
                {
                    var insertOptions = new NpgsqlCommand("INSERT INTO tb_scheduled_operations(sopr_operation) values('RESTART')", database.m_connection);
                    insertOptions.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Writes one tg_log row with the fixed type and reference values. Without a user, the uid
        /// is 0, and an unknown login also yields 0 through COALESCE. The command has a 5-second
        /// timeout.
        /// </summary>
        public static void Log(Profile profile, AllarenUser user, string log)
        {
            var connectionData = new AllarenDatabaseConnectionData();
            connectionData.Profile = profile;

            using (var database = new AllarenDatabase(connectionData))
            {
                database.Open();

                var uname = user != null ? "COALESCE((SELECT p_idpracownika FROM tb_pracownicy where p_login=@login), 0)" : "0";
                var command = new NpgsqlCommand($"INSERT INTO tg_log(lg_typeref, lg_ref, lg_uid, lg_txt) VALUES(62, 10, {uname}, @log)", database.m_connection);
                if (user != null)
                    command.Parameters.AddWithValue("@login", user.Login ?? String.Empty);
                command.Parameters.AddWithValue("@log", log);
                command.CommandTimeout = 5;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Carries the profile for connecting and the optional user for authorization checks.
        /// </summary>
        public class AllarenDatabaseConnectionData
        {
            public Profile Profile { get; set; }
            public AllarenUser User { get; set; }
        }

        /// <summary>
        /// Opens the connection if needed; a query with no rows gives null.
        /// </summary>
        public object ExecuteScalar(string q, params object[] args)
        {
            NpgsqlCommand command = this.CreateCommand(q, args);
            return command.ExecuteScalar();
        }

        /// <summary>
        /// Fills a new DataTable through a data adapter with the same placeholder handling as
        /// ExecuteScalar.
        /// </summary>
        public DataTable Execute(string q, params object[] args)
        {
            using (NpgsqlCommand command = this.CreateCommand(q, args))
            using (DataTable dataTable = new DataTable())
            using (NpgsqlDataAdapter dataAdapter = new NpgsqlDataAdapter(command))
            {
                dataAdapter.Fill(dataTable);

                return dataTable;
            }
        }

        private NpgsqlCommand CreateCommand(string q, params object[] args)
        {
            this.Open();
            string[] argsNames = new string[args.Length];

            for (int i = 0; i < args.Length; i++)
                argsNames[i] = $"@c{i}";

            NpgsqlCommand command = new NpgsqlCommand(string.Format(q, argsNames), m_connection);

            for (int i = 0; i < args.Length; i++)
                command.Parameters.AddWithValue(argsNames[i], args[i]);

            return command;
        }

        /// <summary>
        /// Creates one T per row. Each writable property is matched to the first column whose name
        /// equals the property name lowercased, compared case-sensitively. SetValue errors such as
        /// DBNull or a type mismatch are swallowed, leaving the default value.
        /// </summary>
        public static List<T> Read<T>(DbDataReader reader) where T : new()
        {
            var result = new List<T>();

            var properties = typeof(T).GetProperties();

            while (reader.Read())
            {
                var row = new T();

                foreach (var property in properties)
                {
                    if (property.CanWrite)
                    {
                        var index = -1;
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            if (reader.GetName(i) == property.Name.ToLower())
                            {
                                index = i;
                                break;
                            }
                        }

                        if (index != -1)
                        {
                            try
                            {
                                property.SetValue(row, reader[index], null);
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                result.Add(row);
            }

            return result;
        }
    }
}

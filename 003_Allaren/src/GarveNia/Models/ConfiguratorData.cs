/*
 * Collects the first-run setup choices and validates them before they are used: a program data
 * directory, how the repository list and the profile list are set up, and a profile to create.
 * CheckData runs three independent sections (directory, repository and profile). It appends every
 * problem it finds to the caller's list rather than stopping at the first, and returns false when
 * any section failed. Validation also has side effects: it rewrites ProgramDataLocation to its
 * full path, may create that directory, opens the import files it checks and enumerates legacy
 * registry profiles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GarveNia.OldVersionSupport;
using GarveNia.Resources;

namespace GarveNia.Models
{
    public class ConfiguratorData : Model
    {
        #region Consts and enums

        /// <summary>
        /// Selects where the profile list comes from; CheckData checks the file and registry modes
        /// and accepts both create modes without further checks.
        /// </summary>
        public enum ProfileInitalizeMode
        {
            UseExistingFile, CreateProfile, CreateProfileAndInitalizeDatabase, FromRegistry, FromFile
        }

        /// <summary>
        /// Create builds the list from the two Add flags; FromFile requires ImportRepositoryFile to
        /// name an existing file holding at least one repository.
        /// </summary>
        public enum RepositoryInitalizeMode
        {
            Create, FromFile
        }
        #endregion

        #region Properties
        //DataDirectory

        public string ProgramDataLocation { get; set; }
        /// <summary>
        /// When true, a missing directory on a non-local drive is accepted without an error and is
        /// not created.
        /// </summary>
        public bool AllowForNotLocalPath { get; set; }

        /// <summary>
        /// Set only by CheckData, and only when the directory is missing, not on a local drive and
        /// such paths are not allowed; otherwise it keeps its earlier value.
        /// </summary>
        public bool IsNotLocalPath { get; private set; }

        //Repository

        public RepositoryInitalizeMode RepositoryInitalize { get; set; }
        public string ImportRepositoryFile { get; set; }

        //if RepositoryInitalize == Create
        public bool AddLocalRepository { get; set; }
        public bool AddZENDELORRepository { get; set; }

        //Profile

        public ProfileInitalizeMode ProfileInitalize { get; set; }
        public string ImportProfileFile { get; set; }


        //if ProfileInitalize == CreateProfile or CreateProfileAndInitalizeDatabase

        public Profile Profile { get; set; }

        #endregion

        #region Constructors

        public ConfiguratorData()
        {
            this.ProgramDataLocation = ApplicationInfo.DefaultRepositoryData;
            this.RepositoryInitalize = RepositoryInitalizeMode.Create;
            // The local repository is preselected only when it already exists, so a fresh machine
            // starts with just the other repository selected, which still passes the at-least-one
            // check.
            this.AddLocalRepository = ApplicationInfo.LocalRepository.Exists;
            this.AddZENDELORRepository = true;
            this.ProfileInitalize = ProfileInitalizeMode.CreateProfile;
            this.Profile = new Profile();
        }
        #endregion

        #region MainMethods

        /// <summary>
        /// Returns true only when no section reported an error; errors are appended, so the list
        /// may already hold entries from the caller.
        /// </summary>
        public override bool CheckData(List<IDataError> errors)
        {
            #region localVariables

            bool result = true;
            DataError error;
            string exceptionInfo;
            bool isLocalDrive;

            #endregion

            #region Directory

            // Null, empty or whitespace-only paths fail here, and the remaining directory checks
            // are skipped.
            if (string.IsNullOrEmpty((this.ProgramDataLocation ?? string.Empty).Trim()))
            {
                result = false;
                errors.Add(new DataError()
                {
                    Data = this,
                    DataMember = new string[] { PropertyName.Get((ConfiguratorData x) => x.ProgramDataLocation) },
                    ErrorType = DataErrorType.Error,
                    Message = ExceptionNames.EmptyDirectoryException
                });
            }
            else
            {
                // Turns a relative path into a full one; if GetFullPath throws, the value stays as
                // typed and the existence check below works on it.
                try
                {
                    ProgramDataLocation = System.IO.Path.GetFullPath(ProgramDataLocation);
                }
                catch (Exception) { }

                if (!System.IO.Directory.Exists(this.ProgramDataLocation))
                {
                    // exceptionInfo receives the message used below when the path is rejected as
                    // non-local.
                    isLocalDrive = FileManager.CheckForLocalDrive(this.ProgramDataLocation, out exceptionInfo);
                    if (isLocalDrive)
                    {
                        try
                        {
                            // Because the directory is created during validation, a passing check
                            // leaves it on disk; a failure to create it becomes an error that
                            // names the path.
                            System.IO.Directory.CreateDirectory(this.ProgramDataLocation);
                        }
                        catch (Exception)
                        {
                            result = false;
                            errors.Add(new DataError()
                            {
                                Data = this,
                                DataMember = new string[] { PropertyName.Get((ConfiguratorData x) => x.ProgramDataLocation) },
                                ErrorType = DataErrorType.Error,
                                Message = TranslationHelper.Format(ExceptionNames.CreateDirectoryExceptionF, this.ProgramDataLocation)
                            });
                        }
                    }
                    else if (!this.AllowForNotLocalPath)
                    {
                        // isLocalDrive is always false in this branch, so IsNotLocalPath becomes
                        // true and result false, and the local-drive check's message becomes the
                        // error.
                        IsNotLocalPath = !isLocalDrive;
                        result &= !IsNotLocalPath;
                        if (IsNotLocalPath)
                        {
                            errors.Add(new DataError()
                            {
                                Data = this,
                                DataMember = new string[] { PropertyName.Get((ConfiguratorData x) => x.ProgramDataLocation) },
                                ErrorType = DataErrorType.Error,
                                Message = exceptionInfo
                            });
                        }
                    }
                }
            }

            #endregion

            #region Repository

            switch (this.RepositoryInitalize)
            {
                case RepositoryInitalizeMode.Create:
                    // With both flags off the list would be empty; the error names both members so
                    // either choice can be flagged.
                    if (!this.AddLocalRepository && !this.AddZENDELORRepository)
                    {
                        result = false;
                        errors.Add(new DataError()
                        {
                            Data = this,
                            DataMember = new string[]
                                {
                                    PropertyName.Get((ConfiguratorData PN) => PN.AddLocalRepository),
                                    PropertyName.Get((ConfiguratorData PN) => PN.AddZENDELORRepository),
                                },
                            Message = GarveNia.Resources.Names
        .HaveToSelectAtLeastOneRepository,
                            ErrorType = DataErrorType.Error
                        });
                    }
                    break;
                case RepositoryInitalizeMode.FromFile:
                    // A null or empty ImportRepositoryFile makes File.Exists return false, so that
                    // case also lands here.
                    if (!System.IO.File.Exists(this.ImportRepositoryFile))
                    {
                        result = false;
                        errors.Add(new DataError()
                        {
                            Data = this,
                            DataMember = new string[]
                                {
                                    PropertyName.Get((ConfiguratorData PN) => PN.ImportRepositoryFile),
                                },
                            Message = ExceptionNames.FileNotExistsException,
                            ErrorType = DataErrorType.Error
                        });
                    }
                    else
                    {
                        // The file is opened as a repository set only to see whether it has any
                        // items; the set is then dropped.
                        RepositorySet repositorySet = new RepositorySet(this.ImportRepositoryFile);
                        if (!repositorySet.Items.Any())
                        {
                            result = false;
                            errors.Add(new DataError()
                            {
                                Data = this,
                                DataMember = new string[]
                                    {
                                        PropertyName.Get((ConfiguratorData PN) => PN.ImportRepositoryFile),
                                    },
                                Message = ExceptionNames.EmptyRepositoryListException,
                                ErrorType = DataErrorType.Error
                            });
                        }
                    }
                    break;
                // Reached only by a value outside the declared enum members, such as a cast
                // integer.
                default:
                    result = false;
                    errors.Add(new DataError()
                    {
                        Data = this,
                        DataMember = new string[]
                        {
                            PropertyName.Get((ConfiguratorData PN) => PN.RepositoryInitalize),
                        },
                        Message = "DEV: Unknown repository list initalization type.",
                        ErrorType = DataErrorType.Error
                    });
                    break;
            }

            #endregion

            #region Profiles

            switch(this.ProfileInitalize)
            {
                case ProfileInitalizeMode.FromRegistry:
                    // FindAllAndTryParse yields only legacy profiles that pass validation, so
                    // registry entries that exist but fail validation still produce this error.
                    var registryProfiles = ZalledorProfileRegistry.FindAllAndTryParse();
                    if(!registryProfiles.Any())
                    {
                        result = false;
                        errors.Add(new DataError()
                        {
                            Data = this,
                            Message = ExceptionNames.ProfileToImportNotFoundException,
                            ErrorType = DataErrorType.Error
                        });
                    }
                    break;
                case ProfileInitalizeMode.UseExistingFile:
                case ProfileInitalizeMode.FromFile:
                    // UseExistingFile checks the default profile file, which no property of this
                    // model holds, so its error carries a null member name; FromFile checks
                    // ImportProfileFile.
                    string fileLocation = this.ProfileInitalize == ProfileInitalizeMode.FromFile ? this.ImportProfileFile : ProfileSet.DefaultDataFileLocation;
                    string dataMember = this.ProfileInitalize == ProfileInitalizeMode.FromFile ? PropertyName.Get((ConfiguratorData PN) => PN.ImportProfileFile) : null;
                    if(!System.IO.File.Exists(fileLocation))
                    {
                        result = false;
                        errors.Add(new DataError()
                        {
                            Data = this,
                            DataMember = new string[] { dataMember },
                            Message = ExceptionNames.FileNotExistsException,
                            ErrorType = DataErrorType.Error
                        });
                    }
                    else
                    {
                        // An existing file with no profiles is rejected just like a missing one,
                        // with its own message.
                        ProfileSet profileSet = new ProfileSet(fileLocation);
                        if (!profileSet.Items.Any())
                        {
                            result = false;
                            errors.Add(new DataError()
                            {
                                Data = this,
                                DataMember = new string[] { dataMember },
                                Message = ExceptionNames.EmptyProfileListException,
                                ErrorType = DataErrorType.Error
                            });
                        }
                    }
                    break;

                // Create modes need no file, and the Profile property is not validated by this
                // method.
                case ProfileInitalizeMode.CreateProfile:
                    break;
                case ProfileInitalizeMode.CreateProfileAndInitalizeDatabase:
                    break;

                default:
                    result = false;
                    errors.Add(new DataError()
                    {
                        Data = this,
                        DataMember = new string[]
                        {
                            PropertyName.Get((ConfiguratorData PN) => PN.ProfileInitalize),
                        },
                        Message = "DEV: Unknown profile list initalization type.",
                        ErrorType = DataErrorType.Error
                    });
                    break;
            }

            #endregion

            return result;
        }
        #endregion


    }
}

/*
 * Grants the local Users group access to a log file, a folder and three files in the installer
 * assembly's own directory when an installation is committed. Commit creates log.txt there if it
 * is absent, then applies Modify or ReadAndExecute allow rules through SetFolderPermission, which
 * reads an access control list, adds one rule and writes the list back. Each group of grants runs
 * in its own try block, so a failure is caught and logged and the next group still runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;
using System.Reflection;

namespace ReportOrganizer.SetupCustomAction
{
    /// <summary>
    /// RunInstaller(true) lets installer tools and setup custom actions find and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class Installer1 : Installer
    {
        /// <summary>
        /// These names are joined to the assembly directory in Commit to build full paths.
        /// </summary>
        const string szDatabaseName = "Db.mdf";
        const string szDatabaseLogName = "Db_log.ldf";
        const string szConfigName = "Smart Report Organizer.exe.config";

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Reads the file's current access list, adds one rule for the given identity and writes
        /// the whole list back, so existing entries are kept.
        /// </summary>
        public void SetFilePermission(
        string szFileName,
        SecurityIdentifier securityIdentifier,
        FileSystemRights fileSystemRights,
        AccessControlType accessControlType)
        {
            FileSecurity fileSecurity = File.GetAccessControl(szFileName);
            fileSecurity.AddAccessRule(new FileSystemAccessRule(securityIdentifier, fileSystemRights, accessControlType));
            File.SetAccessControl(szFileName, fileSecurity);
        }

        /// <summary>
        /// Builds the rule without inheritance flags, so it covers the named object only, not items
        /// created beneath it later.
        /// </summary>
        public void SetFolderPermission(
        string szFolderName,
        SecurityIdentifier securityIdentifier,
        FileSystemRights fileSystemRights,
        AccessControlType accessControlType)
        {
            DirectorySecurity directorySecurity = Directory.GetAccessControl(szFolderName);
            directorySecurity.AddAccessRule(new FileSystemAccessRule(securityIdentifier, fileSystemRights, accessControlType));
            Directory.SetAccessControl(szFolderName, directorySecurity);
        }

        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);

            // The directory holding this assembly serves as the install folder; for example,
            // C:\App\Custom.dll gives C:\App.
            string szAssemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // Set security for the local 'Users' group: change, but no control over rights or ownership
            SecurityIdentifier securityIdentifier = new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid, null);

            string szLogFilePath = szAssemblyLocation + @"\log.txt";

            // Check if log exist. Create then
            if (!File.Exists(szLogFilePath))
            {
                // The using block closes the new file's handle when it ends; the grant runs while
                // the file is still open.
                using (File.Create(szLogFilePath))
                {
                    try
                    {
                        // Modify lets ordinary users append to the log after installation.
                        SetFolderPermission(szLogFilePath, securityIdentifier, FileSystemRights.Modify, AccessControlType.Allow);
                    }
                    catch (Exception ex)
                    {
                        // Errors from this step go to separate files rather than log.txt, and
                        // WriteAllText replaces any earlier content.
                        File.WriteAllText(szAssemblyLocation + @"\log0_exception.txt", ex.GetType().ToString() + ": " + ex.Message);
                        if (ex.InnerException != null)
                        {
                            File.WriteAllText(szAssemblyLocation + @"\log0_innerexception.txt", ex.GetType().ToString() + ": " + ex.InnerException.Message);
                        }
                    }
                }
            }

            // Set permissions for Folder 'Files'
            try
            {
                // Set permissions for Folder '\Files'
                string szFolderName = szAssemblyLocation + @"\Files";
                // Modify on the Files folder lets non-administrator users write there.
                SetFolderPermission(szFolderName, securityIdentifier, FileSystemRights.Modify, AccessControlType.Allow);

                // Log lines are written only if log.txt exists, so a missing log silently drops
                // them.
                if (File.Exists(szLogFilePath))
                {
                    using (StreamWriter w = File.AppendText(szLogFilePath))
                    {
                        // DateTime.Now.ToString() formats the timestamp with the current culture.
                        w.WriteLine(DateTime.Now.ToString() + " " + "Set Folder Permission: '\\Files': Successful");
                    }
                }
            }
            catch (Exception ex)
            {
                if (File.Exists(szLogFilePath))
                {
                    using (StreamWriter w = File.AppendText(szLogFilePath))
                    {
                        w.WriteLine(DateTime.Now.ToString() + " " + "Set Folder Permission: '\\Files': " + ex.GetType().ToString() + ": " + ex.Message);
                        if (ex.InnerException != null)
                        {
                            // The inner exception's ToString adds its type, message and stack
                            // trace to the line.
                            w.WriteLine(DateTime.Now.ToString() + " " + "Set Folder Permission: '\\Files': " + ex.GetType().ToString() + ": " + ex.InnerException.ToString());
                        }
                    }
                }
            }

            // Set permissions for files
            try
            {
                // Set permissions for database, database log and config files
                string szFileNameDB = szAssemblyLocation + @"\" + szDatabaseName;
                string szFileNameDB_log = szAssemblyLocation + @"\" + szDatabaseLogName;
                string szFileNameConfig = szAssemblyLocation + @"\" + szConfigName;

                // If any of these three calls throws, the remaining grants and the success line
                // are skipped and the catch logs the error.
                SetFolderPermission(szFileNameDB, securityIdentifier, FileSystemRights.Modify, AccessControlType.Allow);
                SetFolderPermission(szFileNameDB_log, securityIdentifier, FileSystemRights.Modify, AccessControlType.Allow);
                // The config file gets read and execute rights only, not Modify.
                SetFolderPermission(szFileNameConfig, securityIdentifier, FileSystemRights.ReadAndExecute, AccessControlType.Allow);

                if (File.Exists(szLogFilePath))
                {
                    using (StreamWriter w = File.AppendText(szLogFilePath))
                    {
                        w.WriteLine(DateTime.Now.ToString() + " " + "Set File Permission 'Db.mdf & Db_log.ldf': Successful");
                    }
                }
            }
            catch (Exception ex)
            {
                if (File.Exists(szLogFilePath))
                {
                    using (StreamWriter w = File.AppendText(szLogFilePath))
                    {
                        w.WriteLine(DateTime.Now.ToString() + " " + "Set File Permission: 'Db.mdf & Db_log.ldf': " + ex.GetType().ToString() + ": " + ex.Message);
                        if (ex.InnerException != null)
                        {
                            w.WriteLine(DateTime.Now.ToString() + " " + "Set File Permission: 'Db.mdf & Db_log.ldf': " + ex.GetType().ToString() + ": " + ex.InnerException.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the component container before the installer runs.
        /// </summary>
        public Installer1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}

/*
 * Runs the setup custom action the way installutil does, with Install and then Commit sharing one
 * saved-state dictionary, and checks that log.txt beside the installer assembly records the folder
 * and file permission steps.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using ReportOrganizer.SetupCustomAction;
using Xunit;

namespace ReportOrganizer.Tests
{
    public class SetupCustomActionTests
    {
        [Fact]
        public void Commit_LogsEachPermissionStep()
        {
            string folder = Path.GetDirectoryName(typeof(Installer1).Assembly.Location);
            string log = Path.Combine(folder, "log.txt");
            // Deleting first means the assertions see only this run's entries, and File.Delete
            // does not throw when the file is absent.
            File.Delete(log);

            // As installutil hosts it: install into a fresh saved state, then commit with that state.
            var installer = new Installer1 { Context = new InstallContext() };
            IDictionary savedState = new Hashtable();
            installer.Install(savedState);
            installer.Commit(savedState);

            string text = File.ReadAllText(log);
            Assert.Contains("Set Folder Permission: '\\Files':", text);
            Assert.Contains("Set File Permission", text);
        }
    }
}

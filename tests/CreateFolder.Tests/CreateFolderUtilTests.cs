/*
 * Checks getWindowsFolderName against the registry's profile folder: a Desktop under a profile
 * comes back as the desktop label with the path in parentheses, and any other path comes back
 * unchanged.
 */
using System.IO;
using CreateFolder.Properties;
using Microsoft.Win32;
using Xunit;

namespace CreateFolder.Tests
{
    public class CreateFolderUtilTests
    {
        [Fact]
        public void DesktopPathGetsItsLabelAndOtherPathsStayAsTheyAre()
        {
            string profiles = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileList", "ProfilesDirectory", "");
            Assert.True(Directory.Exists(profiles));
            string desktop = profiles + @"\user\Desktop";

            Assert.Equal(Resources.SP_FOLDER_DESKTOP + " (" + desktop + ")", CreateFolderUtil.getWindowsFolderName(desktop));
            Assert.Equal(profiles + @"\user\Scans", CreateFolderUtil.getWindowsFolderName(profiles + @"\user\Scans"));
        }
    }
}

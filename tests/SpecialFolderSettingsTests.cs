/*
 * Checks that SpecialFolderSettings reads each folder's path from a registry value under the
 * current user's root key, and returns an empty string when that value is absent.
 */
using Microsoft.Win32;
using Xunit;

namespace WellaTec.EnviromentUtility.Tests
{
    public class SpecialFolderSettingsTests
    {
        [Fact]
        public void ReturnsTheValueNamedAfterTheFolderOrEmpty()
        {
            SpecialFolderSettings settings = new SpecialFolderSettings();
            // CreateSubKey also opens an existing key, so reruns work; the path's first character
            // is removed before use.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(settings.UserRootKeyPath.Remove(0, 1)))
            {
                key.SetValue("Desktop", "/home/u/Desktop");
                key.SetValue("Sendto", "/home/u/SendTo");
                key.SetValue("Start Menu", "/home/u/Start Menu");
                // With false, the delete doesn't throw if "Cache" is already gone, which sets up
                // the missing-value case.
                key.DeleteValue("Cache", false);
            }

            Assert.Equal("/home/u/Desktop", settings.GetSpecialFolerPath(SpecialFolders.Desktop));
            Assert.Equal("/home/u/SendTo", settings.GetSpecialFolerPath(SpecialFolders.Sendto));
            // The Startmenu member reads the value named "Start Menu", with a space.
            Assert.Equal("/home/u/Start Menu", settings.GetSpecialFolerPath(SpecialFolders.Startmenu));
            Assert.Equal("", settings.GetSpecialFolerPath(SpecialFolders.Cache));
        }
    }
}

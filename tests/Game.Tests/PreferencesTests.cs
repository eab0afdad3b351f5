using System.IO;
using Xunit;

namespace Game.Tests
{
    public class PreferencesTests
    {
        // The saved settings file: what is saved is what is loaded back.
        [Fact]
        public void SavedSettingsLoadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            PreferencesManager saved = new PreferencesManager { Content = new[] { new Config { musicVolume = 35, F1command = "help" } } };
            saved.Save(path);
            PreferencesManager loaded = PreferencesManager.Load(path);
            File.Delete(path);
            Assert.Equal(35, loaded.Content[0].musicVolume);
            Assert.Equal("help", loaded.Content[0].F1command);
        }
    }
}

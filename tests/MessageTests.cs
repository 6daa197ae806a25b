using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class MessageTests
    {
        [Fact]
        public void MessageShowsItsArgumentsAndReturnsTheButtonPressed()
        {
            MessageManager manager = LambdaMessages.Create();
            string shown = null;
            bool fits = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.ContainsKey("textBoxDetail"));
                if (dialog == null) return;
                timer.Stop();
                shown = dialog.Controls["textBoxDetail"].Text;
                fits = dialog.Controls["textBoxDetail"].Bottom <= dialog.Controls.OfType<FlowLayoutPanel>().Single().Top;
                ((Button)dialog.Controls.Find("LambdaOK", true)[0]).PerformClick();
            };
            timer.Start();
            Assert.Equal("LambdaOK", manager.MessageShow("M126", new[] { "スキーマファイルがありません" }));
            Assert.Equal("スキーマファイルがありません", shown);
            Assert.True(fits);
        }

        [Fact]
        public void SettingSurvivesSaveAndANewInstance()
        {
            FieldInfo instance = typeof(ConfigManager).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic);
            ConfigManager config = ConfigManager.GetInstance();
            bool old = config.Setting.IsRealTimeCalc;
            config.Setting.IsRealTimeCalc = !old;
            config.Save();
            instance.SetValue(null, null);
            Assert.Equal(!old, ConfigManager.GetInstance().Setting.IsRealTimeCalc);
            ConfigManager.GetInstance().Setting.IsRealTimeCalc = old;
            ConfigManager.GetInstance().Save();
        }
    }
}

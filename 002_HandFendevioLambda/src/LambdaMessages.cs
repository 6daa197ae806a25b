using System.IO;
using System.Linq;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The framework's own messages, read from the message table Messages.txt embedded in Lambda2.dll:
    /// "BUTTON id text tooltip" lines and "id icon title main detail buttons accept cancel" lines,
    /// tab-separated, with "\n" for a line break and buttons separated by commas.
    /// </summary>
    public static class LambdaMessages
    {
        public static MessageManager Create()
        {
            MessageManager manager = new MessageManager();
            using (Stream stream = typeof(LambdaMessages).Assembly.GetManifestResourceStream("Hand.Fendevio.Lambda.Messages.txt"))
            using (StreamReader reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] f = line.Replace("\\n", "\r\n").Split('\t');
                    if (f[0] == "BUTTON")
                        manager.MessageButtons.Add(new MessageButton { ID = f[1], Text = f[2], Tooltip = f[3] });
                    else if (f.Length == 8)
                        manager.MessageSettings.Add(new MessageSetting
                        {
                            ID = f[0], IconType = (MessageIconType)System.Enum.Parse(typeof(MessageIconType), f[1]),
                            Title = f[2], MessageMain = f[3], MessageDetail = f[4],
                            Button = f[5].Split(',').ToList(), AcceptButton = f[6], CancelButton = f[7], CheckBoxText = "",
                        });
                }
            }
            return manager;
        }
    }
}

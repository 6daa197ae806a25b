using System;
using System.Collections.Generic;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>メッセージのアイコン種別</summary>
    public enum MessageIconType
    {
        Information,
        Question,
        Warning,
        Error,
        Stop,
        Critical,
    }

    /// <summary>製品種別</summary>
    public enum ProductType
    {
        Hojin,
        年調基幹,
        給与計算基幹,
        年末調整,
        法定調書基幹,
        法定調書単体,
        給与計算単体,
        給与調書,
    }

    /// <summary>
    /// One message: its texts may hold the placeholders &lt;0&gt;, &lt;1&gt; … for the caller's
    /// arguments; Button lists the IDs of its buttons in order.
    /// </summary>
    [Serializable]
    public class MessageSetting
    {
        public string ID { get; set; }
        public string Title { get; set; }
        public string MessageMain { get; set; }
        public string MessageDetail { get; set; }
        public string CheckBoxText { get; set; }
        public MessageIconType IconType { get; set; }
        public List<string> Button { get; set; } = new List<string>();
        public string AcceptButton { get; set; }
        public string CancelButton { get; set; }
    }

    /// <summary>A button that messages name by ID.</summary>
    [Serializable]
    public class MessageButton
    {
        public string ID { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public bool Enable { get; set; }
    }
}

using System;
using System.Text;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>A form's calculation, found by the DataManager from its FormName.</summary>
    public interface ICalculate
    {
        string FormName { get; }
        void Calculate(DataManager D, EventArgs eventArgs_);
    }

    /// <summary>The state of a field or cell; Normal is the state of every new one.</summary>
    public enum FieldAttribute
    {
        Normal, INPUT, CALCULATE, DENY, DISABLE, SUSPEND, OUTPUT, DELETE, Mutable, Immutable, Protect, Key, _calc, _hissu, _readonly,
    }

    /// <summary>申告区分 (X_SHINKOKUKBNkubunCD) codes that the conversions name.</summary>
    public enum ShinkokuKbn
    {
        Syuusei = 3, Syochi = 4, Genkagyo = 5,
    }

    public enum Win32ErrorCode { NONE }
    public enum CurrentDirecotryConfirmType { Normal }
    public enum DBType { Primitive, Fendevio }
    public enum OldTSetVersionUpType { None }
    public enum FendevioOperationType { CreateNew }

    /// <summary>An error of the framework, shown to the user with its details.</summary>
    public class LambdaException : Exception
    {
        public LambdaException(string message_) : base(message_) { }
        public LambdaException(string message_, Exception innerException_) : base(message_, innerException_) { }

        /// <summary>The message, type and stack of this exception and of each inner one.</summary>
        public string GetExceptionDetailString()
        {
            StringBuilder detail = new StringBuilder();
            for (Exception e = this; e != null; e = e.InnerException)
                detail.AppendLine(e.GetType().FullName + ": " + e.Message).AppendLine(e.StackTrace);
            return detail.ToString();
        }
    }

    /// <summary>The user cancelled a job.</summary>
    public class LambdaCancelException : Exception
    {
        public LambdaCancelException(string message_) : base(message_) { }
    }

    /// <summary>The data file's cipher settings, as FormMain's designer code sets them.</summary>
    public class CipherDataManager
    {
        public byte[] DataFile { get; set; }
        public string FilePath { get; set; } = "";
        public string FileVersion { get; set; } = "";
        public bool IsInUse { get; set; }
        public bool IsKanriTool { get; set; }
        public bool IsReadOnly { get; set; }
        public bool Modified { get; set; }
        public ProductType Procuct { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }
    }

    /// <summary>The account of the on-line data link, as FormMain's designer code sets it.</summary>
    public class LinkDataManager
    {
        public string CustomerID { get; set; } = "";
        public string CustomerIDLambda { get; set; } = "";
        public string DataID { get; set; } = "";
        public string Hash { get; set; } = "";
        public string IsAccessAuthority { get; set; } = "";
        public string IsEditAuthority { get; set; } = "";
        public bool IsGroupAuthority { get; set; } = true;
        public bool IsLogin { get; set; }
        public bool IsMenuSignIn { get; set; } = true;
        public bool IsUseProxyServer { get; set; }
        public string PaID { get; set; } = "";
        public string Password { get; set; } = "";
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }
        public string UserID { get; set; } = "";
        public string VerifyKey { get; set; } = "";
    }
}

/*
 * Checks that LicenseRW refuses both a pasted key and a license file with a LambdaException. A
 * LicenseDataManagerBase built on the refused file must be left without a licence.
 */
using System.IO;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.License;
using Xunit;

namespace Hand.Fendevio.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void APastedKeyIsRefusedWithLicenseRWsMessage()
        {
            // The key keeps an inner space and a CRLF, as pasted text can.
            LambdaException e = Assert.Throws<LambdaException>(() => new LicenseRW().GetLicenseKeyInfo("QUJDREVGR0hJSktMTU5P UFFSU1RVVldY\r\nWVphYmNkZWZnaGlq"));
            Assert.Equal("ライセンスキーの認証バージョンが異なるため、認証できません。", e.Message);
        }

        [Fact]
        public void ALicenseFileIsRefusedAndLeavesTheProductWithoutLicence()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "<Accounts><Account><Edition>2018</Edition><Ver>1.0</Ver><LicenseInfo>QUJDREVGR0hJSktMTU5PUFFSU1RVVldY</LicenseInfo></Account></Accounts>");
            try
            {
                Assert.Throws<LambdaException>(() => new LicenseRW().ReadLicenseFile(file, "Hojin30", 2018));
                // Building the manager on the same file must not throw; it only reports no
                // download and a null LicenseInfoItem.
                LicenseDataManagerBase license = new LicenseDataManagerBase(file, "Hojin30", 2018);
                Assert.False(license.IsDownLoadHantei);
                Assert.Null(license.LicenseInfoItem);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}

using System;

namespace Hand.Fendevio.Lambda.License
{
    /// <summary>
    /// The licence of one product edition, read from its licence file through LicenseRW. Any
    /// failure to read it, or a start date still to come, leaves the product without a licence.
    /// </summary>
    public class LicenseDataManagerBase
    {
        public LicenseDataManagerBase(string licenseFileName_, string productLicenseFileKey_, int edition_)
        {
            LicenseRW licenseRW = new LicenseRW();
            try
            {
                LicenseInfoItem = licenseRW.ReadLicenseFile(licenseFileName_, productLicenseFileKey_, edition_);
                IsDownLoadHantei = licenseRW.CheckStartDate(LicenseInfoItem.StartDate);
            }
            catch (Exception)
            {
                LicenseInfoItem = null;
            }
        }

        /// <summary>ライセンス認証済み</summary>
        public bool IsDownLoadHantei { get; private set; }

        public LicenseInfoItem LicenseInfoItem { get; private set; }
    }
}

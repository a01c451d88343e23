using System;
using System.Windows.Forms;
using SYSLocalLibrary;
using TORTEZA.SyriRaComponent.Classes;

namespace TORTEZA.SyriRaComponent
{
    /// <summary>
    /// Main window of the wizard: header, the body where the steps are shown, and Back/Next
    /// </summary>
    internal partial class SyriRaComponent : Form
    {
        #region Variables
        private SyriRaComponentPresenter objPresenter;
        #endregion

        #region Constructor
        public SyriRaComponent()
        {
            InitializeComponent();

            // Configure logging, read the settings and the texts before the presenter (and its ViewManager) is made
            new Common();
            LoadAppSettings();
            Common.ClassObjects.ResourceStrManager = new ClassResourceManager(typeof(SyriRaComponent).FullName, typeof(SyriRaComponent).Assembly);
            this.Text = this.sysLabelTitle.Text = Common.AppSettings.ProductTitle;

            objPresenter = new SyriRaComponentPresenter(this);
            objPresenter.btnBack_Click();
        }
        #endregion

        #region Properties
        internal string ButtonBack
        {
            set { this.btnBack.Text = value; }
        }

        internal string ButtonNext
        {
            set { this.btnNext.Text = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Loads the application settings from the config file
        /// </summary>
        private static void LoadAppSettings()
        {
            Common.AppSettings.ProductTitle = Settings.GetSettingValue("ProductTitle");
            Common.AppSettings.Company = Settings.GetSettingValue("Company");
            Common.AppSettings.ProductWebsite = Settings.GetSettingValue("ProductWebsite");
            Common.AppSettings.BuyWebsite = Settings.GetSettingValue("BuyWebsite");
            Common.AppSettings.HelpWebsite = Settings.GetSettingValue("HelpWebsite");
            Common.AppSettings.ReaderName = Settings.GetSettingValue("ReaderName");
            Common.AppSettings.ScanFileExt = Settings.GetSettingValue("ScanFileExt");
            Common.AppSettings.AppLanguage = Settings.GetSettingValue("AppLanguage");
        }

        internal void SetBackBtnEnableStatus(bool p_bStatus)
        {
            this.btnBack.Enabled = p_bStatus;
        }

        internal void SetNextBtnEnableStatus(bool p_bStatus)
        {
            this.btnNext.Enabled = p_bStatus;
        }
        #endregion

        #region Events
        private void btnBack_Click(object sender, EventArgs e)
        {
            objPresenter.btnBack_Click();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            objPresenter.btnNext_Click();
        }

        private void sysPictureBoxInfo_Click(object sender, EventArgs e)
        {
            objPresenter.pictureBoxInfo_Click();
        }

        private void sysPictureBoxBuy_Click(object sender, EventArgs e)
        {
            objPresenter.pictureBoxBuy_Click();
        }

        private void sysPictureBoxHelp_Click(object sender, EventArgs e)
        {
            objPresenter.pictureHelp_Click();
        }

        private void sysPictureBoxExit_Click(object sender, EventArgs e)
        {
            objPresenter.pictureBoxExit_Click();
        }
        #endregion
    }
}

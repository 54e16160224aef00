using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using Dalmevio.Development.Translator;

namespace Dalmevio.Controls.General
{
    /// <summary>
    /// Dialog showing product information, version and compilation date.
    /// </summary>
    public class AboutDialog : System.Windows.Forms.Form
    {
        #region --- Attributes ---

        private System.Windows.Forms.Label version;
        private DateTime date;
        private System.Version vversion;
        private string assemblyName;
        private System.Windows.Forms.Label compilationDate;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.PictureBox programNameIcon;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.Label productInfo;
        private System.Windows.Forms.Label compilationDateLabel;
        private System.Windows.Forms.Label autorsLabel;
        private System.Windows.Forms.PictureBox companyNameIcon;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.TextBox autors;

        private System.ComponentModel.IContainer components = null;

        #endregion --- Attributes ---

        #region --- Constructor ---

        /// <summary>
        /// Constructor
        /// </summary>
        public AboutDialog()
        {
            this.assemblyName = "";
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Translate Form
            translateForm();

            // Initialize Version and date
            InitVersionDate();
        }

        /// <summary>
        /// Translates the Form
        /// </summary>
        private void translateForm()
        {
            this.Text = DbTranslator.Translate("SharedCaptionAbout", null, null);
            autorsLabel.Text = DbTranslator.Translate("SharedLabelAutor", null, null);
            btn_ok.Text = DbTranslator.Translate("SharedButtonOk", null, null);
            compilationDateLabel.Text = DbTranslator.Translate("SharedLabelCompilationDate", null, null);
            productInfo.Text = DbTranslator.Translate("SharedLabelProgramInfo", null, null);
            versionLabel.Text = DbTranslator.Translate("SharedLabelVersion", null, null);
        }

        /// <summary>
        /// Initializes Control visibility
        /// </summary>
        private void Init()
        {
            if (version.Text == "") { versionLabel.Visible = false; }
            else { versionLabel.Visible = true; }
            if (autors.Text == "") { autorsLabel.Visible = false; }
            else { autorsLabel.Visible = true; }
            if ((date == new System.DateTime(2000, 1, 1)) || (date == default(System.DateTime)))
            {
                compilationDate.Visible = false;
                compilationDateLabel.Visible = false;
            }
            else
            {
                compilationDate.Visible = true;
                compilationDateLabel.Visible = true;
            }
            
        }

        /// <summary>
        /// Initializes the version and date using the AssemblyName
        /// </summary>
        private void InitVersionDate()
        {
            try
            {
                System.Version v;
                if (vversion == null)
                {
                    if (assemblyName != "")
                    {
                        v = Assembly.LoadFrom(assemblyName).GetName().Version;
                    }
                    else
                    {
                        v = Assembly.GetExecutingAssembly().GetName().Version;
                    }
                }
                else
                {
                    v = vversion;
                }
                version.Text = v.ToString();
                int nBuild = v.Build;
                int nRevision = v.Revision * 2;

                TimeSpan span = new TimeSpan(nBuild, 0, 0, nRevision);
                this.date = new DateTime(2000, 1, 1);
                this.date = this.date.Add(span);
                compilationDate.Text = this.date.ToShortDateString();
                Init();
            }
            catch { }
        }
        #endregion --- Constructor ---
        #region --- Properties ---

        [System.ComponentModel.Category("About Properties")]
        public String Autors
        {
            get { return autors.Text; }
            set
            {
                autors.Text = value;
                Init();
            }
        }

        [System.ComponentModel.Category("About Properties")]
        public String FullProductName
        {
            get { return productInfo.Text; }
            set
            {
                productInfo.Text = value;
                Init();
            }
        }

        [System.ComponentModel.Category("About Properties")]
        public DateTime Date
        {
            set
            {
                date = value;
                compilationDate.Text = date.ToShortDateString();
                Init();
            }
        }

        public System.Version Version
        {
            get { return vversion; }
            set { vversion = value; }
        }

        [System.ComponentModel.Category("About Properties")]
        public string TextVersion
        {
            get { return version.Text; }
            set
            {
                version.Text = value;
                Init();
            }
        }

        [System.ComponentModel.Category("About Properties")]
        public Image CompanyPicture
        {
            get { return companyNameIcon.Image; }
            set
            {
                Image i = value;
                companyNameIcon.Size = i.Size;
                companyNameIcon.Image = value;
            }
        }

        public string AssemblyName
        {
            get { return assemblyName; }
            set
            {
                assemblyName = value;
                InitVersionDate();
            }
        }

        [System.ComponentModel.Category("About Properties")]
        public Image ProductPicture
        {
            get
            {
                return programNameIcon.Image;
            }
            set
            {
                Image i = value;
                programNameIcon.Size = new Size(100, 50);
                programNameIcon.Image = i;
            }
        }
        #endregion --- Properties ---
        #region --- Events ---

        private void btn_ok_Click(object sender, System.EventArgs e)
		{
		}

		private void autorsField_TextChanged(object sender, System.EventArgs e)
		{
		}

		private void autorsField_Enter(object sender, System.EventArgs e)
		{
			this.Controls.IndexOf(autors);
			this.Controls[0].Focus();
		}

        private void AboutDialog_Shown(object sender, EventArgs e)
        {
            InitVersionDate();
            Init();
        }

		#endregion --- Events ---

		#region --- dispose ---

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion --- dispose ---
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
            this.version = new System.Windows.Forms.Label();
            this.compilationDate = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.companyNameIcon = new System.Windows.Forms.PictureBox();
            this.autors = new System.Windows.Forms.TextBox();
            this.autorsLabel = new System.Windows.Forms.Label();
            this.productInfo = new System.Windows.Forms.Label();
            this.compilationDateLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.programNameIcon = new System.Windows.Forms.PictureBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.companyNameIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.programNameIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // version
            // 
            resources.ApplyResources(this.version, "version");
            this.version.BackColor = System.Drawing.Color.Transparent;
            this.version.Name = "version";
            // 
            // compilationDate
            // 
            resources.ApplyResources(this.compilationDate, "compilationDate");
            this.compilationDate.BackColor = System.Drawing.Color.Transparent;
            this.compilationDate.Name = "compilationDate";
            // 
            // panel
            // 
            resources.ApplyResources(this.panel, "panel");
            this.panel.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.companyNameIcon);
            this.panel.Controls.Add(this.autors);
            this.panel.Controls.Add(this.autorsLabel);
            this.panel.Controls.Add(this.productInfo);
            this.panel.Controls.Add(this.compilationDateLabel);
            this.panel.Controls.Add(this.versionLabel);
            this.panel.Controls.Add(this.compilationDate);
            this.panel.Controls.Add(this.programNameIcon);
            this.panel.Controls.Add(this.version);
            this.panel.Name = "panel";
            // 
            // companyNameIcon
            // 
            resources.ApplyResources(this.companyNameIcon, "companyNameIcon");
            this.companyNameIcon.Name = "companyNameIcon";
            this.companyNameIcon.TabStop = false;
            // 
            // autors
            // 
            this.autors.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.autors.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.autors.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.autors, "autors");
            this.autors.Name = "autors";
            this.autors.ReadOnly = true;
            this.autors.TextChanged += new System.EventHandler(this.autorsField_TextChanged);
            this.autors.Enter += new System.EventHandler(this.autorsField_Enter);
            // 
            // autorsLabel
            // 
            resources.ApplyResources(this.autorsLabel, "autorsLabel");
            this.autorsLabel.BackColor = System.Drawing.Color.Transparent;
            this.autorsLabel.Name = "autorsLabel";
            // 
            // productInfo
            // 
            resources.ApplyResources(this.productInfo, "productInfo");
            this.productInfo.BackColor = System.Drawing.Color.Transparent;
            this.productInfo.Name = "productInfo";
            // 
            // compilationDateLabel
            // 
            resources.ApplyResources(this.compilationDateLabel, "compilationDateLabel");
            this.compilationDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.compilationDateLabel.Name = "compilationDateLabel";
            // 
            // versionLabel
            // 
            resources.ApplyResources(this.versionLabel, "versionLabel");
            this.versionLabel.BackColor = System.Drawing.Color.Transparent;
            this.versionLabel.Name = "versionLabel";
            // 
            // programNameIcon
            // 
            resources.ApplyResources(this.programNameIcon, "programNameIcon");
            this.programNameIcon.Name = "programNameIcon";
            this.programNameIcon.TabStop = false;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_ok, "btn_ok");
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // AboutDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutDialog";
            this.Shown += new System.EventHandler(this.AboutDialog_Shown);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.companyNameIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.programNameIcon)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}

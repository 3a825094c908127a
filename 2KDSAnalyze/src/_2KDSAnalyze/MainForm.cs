using System;
using System.Windows.Forms;

namespace _2KDSAnalyze
{
	public class MainForm : System.Windows.Forms.Form
	{
		#region 窗口控件
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem MenuDemodeConf;
		private System.Windows.Forms.ToolStripMenuItem MenuLanguage;
		private System.Windows.Forms.ToolStripMenuItem MenuChinese;
		private System.Windows.Forms.ToolStripMenuItem MenuEnglish;
		#endregion

		SoftwareSystemParam.DSDATA dsdata;
		DSMeas dsMeas=new DSMeas();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region 构造函数
		public MainForm()
		{
			InitializeComponent();
			UpdataMainUILanguage();
		}
		#endregion

		#region ConfigureForm使用的参数
		/// <summary>
		/// Stores the parameters the configuration dialog accepted and prints them.
		/// </summary>
		public SoftwareSystemParam.DSAnalyzeData ConfigureParam
		{
			set
			{
				dsdata.ConfigureParam=value;
				dsMeas.printfLog(dsdata);
			}
		}
		public SoftwareSystemParam.DSAnalyzeData ConfigureParamGet
		{
			get { return dsdata.ConfigureParam; }
		}
		public SoftwareSystemParam.SystemPara SystemParamGet
		{
			get { return dsdata.SystemParam; }
		}
		public SoftwareSystemParam.ConnectMachinePara ConnectParamGet
		{
			get { return dsdata.ConnectParam; }
		}
		#endregion

		private void MenuDemodeConf_Click(object sender, System.EventArgs e)
		{
			ConfigureForm frm2=new ConfigureForm();
			frm2.ShowDialog(this);
			frm2.Dispose();
		}

		private void MenuChinese_Click(object sender, System.EventArgs e)
		{
			dsdata.SystemParam.Lgu=SoftwareSystemParam.Language.CHS;
			UpdataMainUILanguage();
		}

		private void MenuEnglish_Click(object sender, System.EventArgs e)
		{
			dsdata.SystemParam.Lgu=SoftwareSystemParam.Language.EN;
			UpdataMainUILanguage();
		}

		/// <summary>
		/// 语言切换
		/// </summary>
		private void UpdataMainUILanguage()
		{
			string name=dsdata.SystemParam.Lgu==SoftwareSystemParam.Language.EN?"_2KDSAnalyze.Language-en.resources":"_2KDSAnalyze.Language-zh-CHS.resources";
			System.IO.Stream a=System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
			System.Resources.ResourceSet rs=new System.Resources.ResourceSet(new System.Resources.ResourceReader(a));
			MenuDemodeConf.Text=rs.GetString("MenuDemodeConf");
			MenuLanguage.Text=rs.GetString("MenuLanguage");
			rs.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.MenuDemodeConf = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuLanguage = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuChinese = new System.Windows.Forms.ToolStripMenuItem();
			this.MenuEnglish = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuDemodeConf,
			this.MenuLanguage});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(784, 24);
			this.menuStrip1.TabIndex = 0;
			// 
			// MenuDemodeConf
			// 
			this.MenuDemodeConf.Name = "MenuDemodeConf";
			this.MenuDemodeConf.Size = new System.Drawing.Size(100, 20);
			this.MenuDemodeConf.Text = "Demode Config";
			this.MenuDemodeConf.Click += new System.EventHandler(this.MenuDemodeConf_Click);
			// 
			// MenuLanguage
			// 
			this.MenuLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.MenuChinese,
			this.MenuEnglish});
			this.MenuLanguage.Name = "MenuLanguage";
			this.MenuLanguage.Size = new System.Drawing.Size(71, 20);
			this.MenuLanguage.Text = "&Language";
			// 
			// MenuChinese
			// 
			this.MenuChinese.Name = "MenuChinese";
			this.MenuChinese.Size = new System.Drawing.Size(152, 22);
			this.MenuChinese.Text = "中文";
			this.MenuChinese.Click += new System.EventHandler(this.MenuChinese_Click);
			// 
			// MenuEnglish
			// 
			this.MenuEnglish.Name = "MenuEnglish";
			this.MenuEnglish.Size = new System.Drawing.Size(152, 22);
			this.MenuEnglish.Text = "English";
			this.MenuEnglish.Click += new System.EventHandler(this.MenuEnglish_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(784, 441);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "2KDSAnalyze";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

using System;
using System.Windows.Forms;

namespace _2KDSAnalyze
{
	public class ConfigureForm : System.Windows.Forms.Form
	{ 
		#region 窗口控件
		private System.Windows.Forms.Label CenterFreq;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label SymbolRate;
		private System.Windows.Forms.Label Length;
		private System.Windows.Forms.Label MeasFilter;
		private System.Windows.Forms.Label BT;
		private System.Windows.Forms.Label FilterNum;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Button Form2OK;
		private System.Windows.Forms.Label DemodType;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.Label TriggerType;
		private System.Windows.Forms.ComboBox comboBox13;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.Label TriggerEdge;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.ComboBox comboBox15;
		private System.Windows.Forms.NumericUpDown numericUpDown10;
		private System.Windows.Forms.Label TriggerDelay;
		private System.Windows.Forms.ComboBox comboBox14;
		private System.Windows.Forms.NumericUpDown numericUpDown9;
		private System.Windows.Forms.Label TriggerLevel;
		private System.Windows.Forms.Button Form2Cancel;
		private System.Windows.Forms.Label ReferenceFilter;
		private System.Windows.Forms.ComboBox comboBox16;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.Label ASKOffsetUpper;
		private System.Windows.Forms.NumericUpDown numericUpDown4;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.Label ASKDepthLower;
		private System.Windows.Forms.ComboBox comboBox6;
		private System.Windows.Forms.Label ASKDepthUpper;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label ASKCarrierPowerUpper;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label ASKLimit;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.Label FSKOffsetUpper;
		private System.Windows.Forms.NumericUpDown numericUpDown5;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.NumericUpDown numericUpDown6;
		private System.Windows.Forms.Label DeviationLower;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.Label DeviationUpper;
		private System.Windows.Forms.NumericUpDown numericUpDown7;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.NumericUpDown numericUpDown8;
		private System.Windows.Forms.Label FSKCarrierPowerUpper;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.Label FSKLimit;
		private System.Windows.Forms.Panel panel1;
		#endregion
		
		public bool bConfigParamRight=true;
		public DSMeas dsMeas;
		SoftwareSystemParam.DSAnalyzeData frm2data;
		SoftwareSystemParam.SystemPara frm2SP;
		SoftwareSystemParam.ConnectMachinePara cmp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region 构造函数
		public ConfigureForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion 
		private void Form2OK_Click(object sender, System.EventArgs e)
		{
			
			MainForm frm1=(MainForm)this.Owner;
			try
			{//配置信息赋值
				if(checkBox7.CheckState==CheckState.Checked)
				{
					frm2data.IsTriggerEdgeUp=true;
				}
				else if(checkBox8.CheckState==CheckState.Checked)
				{
					frm2data.IsTriggerEdgeUp=false;
				}
				switch(comboBox3.Text)
				{
					case "GHz":
						frm2data.centerFreUnit=SoftwareSystemParam.CenFreUnit.GHz;
						break;
					case "KHz":
						frm2data.centerFreUnit=SoftwareSystemParam.CenFreUnit.KHz;
						break;
					case "MHz":
						frm2data.centerFreUnit=SoftwareSystemParam.CenFreUnit.MHz;
						break;
					case "Hz":
						frm2data.centerFreUnit=SoftwareSystemParam.CenFreUnit.Hz;
					break;
				}
				frm2data.CenterFreq=Convert.ToDouble(textBox1.Text);
				switch(comboBox4.Text)
				{
					case "Msps":
						frm2data.symbolRateUnit=SoftwareSystemParam.SymbolRateUnit.Msps;
						break;
					case "Ksps":
						frm2data.symbolRateUnit=SoftwareSystemParam.SymbolRateUnit.Ksps;
						break;
					case "Sps":
						frm2data.symbolRateUnit=SoftwareSystemParam.SymbolRateUnit.Sps;
						break;
				}
				frm2data.SymbolRate=Convert.ToDouble(textBox2.Text);
				frm2data.Length=Convert.ToInt32(textBox3.Text);
				frm2data.BT=Convert.ToDouble(textBox4.Text);
				frm2data.FilterNum=Convert.ToInt32(textBox5.Text);	
				if(comboBox2.Text=="ASK")
				{
					frm2data.demodType=SoftwareSystemParam.DemodType.ASK;
				}
				else if(comboBox2.Text=="FSK")
				{
					frm2data.demodType=SoftwareSystemParam.DemodType.FSK;
				}
				if(comboBox1.Text=="Sqrt Nyquist")
				{
					frm2data.measFilter=SoftwareSystemParam.Filter.Filter_SqrtNyquist;
				}
				else if(comboBox1.Text=="Nyquist")
				{
					frm2data.measFilter=SoftwareSystemParam.Filter.Filter_Nyauist;
				}
				else if(comboBox1.Text=="Gauss")
				{
					frm2data.measFilter=SoftwareSystemParam.Filter.Filter_Guass;
				}
				else if(comboBox1.Text=="Gauss(FSK)")
				{
					frm2data.measFilter=SoftwareSystemParam.Filter.Filter_Guass_Freq;
				}
				else if(comboBox1.Text=="REC")
				{
					frm2data.measFilter=SoftwareSystemParam.Filter.Filter_REC;
				}
				else
				{
					frm2data.measFilter=SoftwareSystemParam.Filter.Filter_OFF;
				}
				switch(comboBox16.Text)
				{
					case "Sqrt Nyquist":
						frm2data.refFilter=SoftwareSystemParam.Filter.Filter_SqrtNyquist;
						break;
					case"Nyquist":
						frm2data.refFilter=SoftwareSystemParam.Filter.Filter_Nyauist;
						break;
					case"Gauss":
						frm2data.refFilter=SoftwareSystemParam.Filter.Filter_Guass;
						break;
					case"Gauss(FSK)":
						frm2data.refFilter=SoftwareSystemParam.Filter.Filter_Guass_Freq;
						break;
					case"REC":
						frm2data.refFilter=SoftwareSystemParam.Filter.Filter_REC;
						break;
				}
				switch(comboBox13.SelectedIndex)
				{
					case 0:
						frm2data.triggerType=SoftwareSystemParam.TriggerType.Free_Trigger;
						break;
					case 1:
						frm2data.triggerType=SoftwareSystemParam.TriggerType.RF_Trigger;
						break;
					case 2:
						frm2data.triggerType=SoftwareSystemParam.TriggerType.Ext_Trigger;
						break;
				}
				if(checkBox1.CheckState==CheckState.Checked||checkBox2.CheckState==CheckState.Unchecked)
				{
					frm2data.askLimit.IsAskLimit=true;
				}
				else if(checkBox1.CheckState==CheckState.Unchecked||checkBox2.CheckState==CheckState.Checked)
				{
					frm2data.askLimit.IsAskLimit=false;
				}
				frm2data.askLimit.CarrierPowerUpper=Convert.ToDouble(numericUpDown1.Value);
				switch(comboBox5.Text)
				{
					case "dBm":
						frm2data.askLimit.carrierPowerUnit=SoftwareSystemParam.CarrierPowerUnit.dBm;
						break;
					case "-dBm":
						frm2data.askLimit.carrierPowerUnit=SoftwareSystemParam.CarrierPowerUnit._dBm;
						break;
					case "mV":
						frm2data.askLimit.carrierPowerUnit=SoftwareSystemParam.CarrierPowerUnit.mV;
						break;
					case "uV":
						frm2data.askLimit.carrierPowerUnit=SoftwareSystemParam.CarrierPowerUnit.uV;
						break;
				}
				frm2data.askLimit.AskDepthUpper=Convert.ToDouble(numericUpDown2.Value);
				frm2data.askLimit.AskDepthLower=Convert.ToDouble(numericUpDown3.Value);
				frm2data.askLimit.OffsetUpper=Convert.ToDouble(numericUpDown4.Value);
				switch(comboBox8.Text)
				{
					case "GHz":
						frm2data.askLimit.askOffsetUpperUnit=SoftwareSystemParam.CenFreUnit.GHz;
						break;
					case "MHz":
						frm2data.askLimit.askOffsetUpperUnit=SoftwareSystemParam.CenFreUnit.MHz;
						break;
					case "KHz":
						frm2data.askLimit.askOffsetUpperUnit=SoftwareSystemParam.CenFreUnit.KHz;
						break;
					case "Hz":
						frm2data.askLimit.askOffsetUpperUnit=SoftwareSystemParam.CenFreUnit.Hz;
						break;
				}

				if(checkBox4.CheckState==CheckState.Checked||checkBox3.CheckState==CheckState.Unchecked)
				{
					frm2data.fskLimit.IsFskLimit=true;
				}
				else if(checkBox4.CheckState==CheckState.Unchecked||checkBox3.CheckState==CheckState.Checked)
				{
					frm2data.fskLimit.IsFskLimit=false;
				}
				frm2data.fskLimit.CarrierPowerUpper=Convert.ToDouble(numericUpDown8.Value);
				switch(comboBox12.Text)
				{
					case "dBm":
						frm2data.fskLimit.carrierPowerUnit=SoftwareSystemParam.CarrierPowerUnit.dBm;
						break;
					case "-dBm":
						frm2data.fskLimit.carrierPowerUnit=SoftwareSystemParam.CarrierPowerUnit._dBm;
						break;
					case "mV":
						frm2data.fskLimit.carrierPowerUnit=SoftwareSystemParam.CarrierPowerUnit.mV;
						break;
					case "uV":
						frm2data.fskLimit.carrierPowerUnit=SoftwareSystemParam.CarrierPowerUnit.uV;
						break;
				}
				switch(comboBox11.Text)
				{
					case "GHz":
						frm2data.fskLimit.fskDeviationUpperUnit=SoftwareSystemParam.CenFreUnit.GHz;
						break;
					case "MHz":
						frm2data.fskLimit.fskDeviationUpperUnit=SoftwareSystemParam.CenFreUnit.MHz;
						break;
					case "KHz":
						frm2data.fskLimit.fskDeviationUpperUnit=SoftwareSystemParam.CenFreUnit.KHz;
						break;
					case "Hz":
						frm2data.fskLimit.fskDeviationUpperUnit=SoftwareSystemParam.CenFreUnit.Hz;
						break;
				}
				frm2data.fskLimit.DeviationUpper=Convert.ToDouble(numericUpDown7.Value);
				switch(comboBox10.Text)
				{
					case "GHz":
						frm2data.fskLimit.fskDeviationLowerUnit=SoftwareSystemParam.CenFreUnit.GHz;
						break;
					case "MHz":
						frm2data.fskLimit.fskDeviationLowerUnit=SoftwareSystemParam.CenFreUnit.MHz;
						break;
					case "KHz":
						frm2data.fskLimit.fskDeviationLowerUnit=SoftwareSystemParam.CenFreUnit.KHz;
						break;
					case "Hz":
						frm2data.fskLimit.fskDeviationLowerUnit=SoftwareSystemParam.CenFreUnit.Hz;
						break;
				}
				frm2data.fskLimit.DeviationLower=Convert.ToDouble(numericUpDown6.Value);
				frm2data.fskLimit.OffsetUpper=Convert.ToDouble(numericUpDown5.Value);
				switch(comboBox9.Text)
				{
					case "GHz":
						frm2data.fskLimit.fskOffsetUpperUnit=SoftwareSystemParam.CenFreUnit.GHz;
						break;
					case "MHz":
						frm2data.fskLimit.fskOffsetUpperUnit=SoftwareSystemParam.CenFreUnit.MHz;
						break;
					case "KHz":
						frm2data.fskLimit.fskOffsetUpperUnit=SoftwareSystemParam.CenFreUnit.KHz;
						break;
					case "Hz":
						frm2data.fskLimit.fskOffsetUpperUnit=SoftwareSystemParam.CenFreUnit.Hz;
						break;
				}
			
				frm2data.TriggerLevel=Convert.ToDouble(numericUpDown9.Value);
				switch(comboBox14.Text)
				{
					case "dBm":
						frm2data.triggerLevelUnit=SoftwareSystemParam.CarrierPowerUnit.dBm;
						break;
					case "-dBm":
						frm2data.triggerLevelUnit=SoftwareSystemParam.CarrierPowerUnit._dBm;
						break;
					case "mV":
						frm2data.triggerLevelUnit=SoftwareSystemParam.CarrierPowerUnit.mV;
						break;
					case "uV":
						frm2data.triggerLevelUnit=SoftwareSystemParam.CarrierPowerUnit.uV;
						break;
				}
				frm2data.TriggerDelay=Convert.ToDouble(numericUpDown10.Value);
				switch(comboBox15.Text)
				{
					case "s":
						frm2data.triggerDelayUnit=SoftwareSystemParam.Time.s;
						break;
					case "ms":
						frm2data.triggerDelayUnit=SoftwareSystemParam.Time.ms;
						break;
					case "us":
						frm2data.triggerDelayUnit=SoftwareSystemParam.Time.us;
						break;
				}
				
				if(checkBox5.CheckState==CheckState.Checked)
				{
					frm2data.IsTriggerDelay=true;
				}
				else if(checkBox6.CheckState==CheckState.Checked)
				{
					frm2data.IsTriggerDelay=false;
					frm2data.TriggerDelay=0;
				}
				if(textBox1.Text=="0"||textBox4.Text=="0")
				{
					dsMeas.sendMessage(frm2SP,"ConfigRigthParam","MessageButton0");
					//不更新输入参数配置，不配置界面                    
				}
				else
				{
					frm2data.IsParaChanged=true;
					frm2data.VisaIsNullNeedUpdata=true;//设备未找到需要重新初始化
					frm1.ConfigureParam=frm2data;  
					Close();
				}
				
			}
			catch
			{
				dsMeas.sendMessage(frm2SP,"ConfigRigthParam","MessageButton0");
			}
		}

		private void Form2_Load(object sender, System.EventArgs e)
		{
			dsMeas=new DSMeas(this);
			MainForm frm1=(MainForm)this.Owner;
			frm2data=frm1.ConfigureParamGet;
			frm2SP=frm1.SystemParamGet;
			cmp=frm1.ConnectParamGet;
			//显示配置参数
			textBox1.Text=frm2data.CenterFreq.ToString();
			checkBox7.CheckState=CheckState.Checked;
			numericUpDown1.DecimalPlaces=2;
			numericUpDown1.ThousandsSeparator=true;
			numericUpDown2.DecimalPlaces=2;
			numericUpDown2.ThousandsSeparator=true;
			numericUpDown3.DecimalPlaces=2;
			numericUpDown3.ThousandsSeparator=true;
			numericUpDown4.DecimalPlaces=2;
			numericUpDown4.ThousandsSeparator=true;
			numericUpDown5.DecimalPlaces=2;
			numericUpDown5.ThousandsSeparator=true;
			numericUpDown6.DecimalPlaces=2;
			numericUpDown6.ThousandsSeparator=true;
			numericUpDown7.DecimalPlaces=2;
			numericUpDown7.ThousandsSeparator=true;
			numericUpDown8.DecimalPlaces=2;
			numericUpDown8.ThousandsSeparator=true;
			numericUpDown9.DecimalPlaces=2;
			numericUpDown9.ThousandsSeparator=true;
			numericUpDown10.DecimalPlaces=2;
			numericUpDown10.ThousandsSeparator=true;
			numericUpDown10.Minimum=0;
			numericUpDown10.Maximum=2000000;
			numericUpDown4.Maximum=1000;
			numericUpDown4.Minimum=-1000;
			numericUpDown5.Maximum=1000;
			numericUpDown5.Minimum=-1000;
			numericUpDown7.Maximum=400;
			numericUpDown7.Minimum=0;
			numericUpDown6.Maximum=400;
			numericUpDown6.Minimum=0;
			numericUpDown8.Minimum=0;
			numericUpDown8.Maximum=150;
			numericUpDown3.Minimum=0;
			numericUpDown3.Maximum=100;
			numericUpDown2.Minimum=0;
			numericUpDown2.Maximum=100;
			numericUpDown1.Minimum=0;
			numericUpDown1.Maximum=150;
			numericUpDown9.Maximum=0;			
            numericUpDown9.Maximum=System.Convert.ToDecimal(2.24e6);
			checkBox5.CheckState=CheckState.Checked;
			comboBox6.Text="%";
			comboBox7.Text="%";
			comboBox10.Text="Hz";
			comboBox11.Text="Hz";
			
			//选中上下边解
			if(frm2data.IsTriggerEdgeUp)
			{
				checkBox7.CheckState=CheckState.Checked;
			}
			else if(!frm2data.IsTriggerEdgeUp)
			{
				checkBox8.CheckState=CheckState.Checked;
			}
			if(frm2data.IsTriggerDelay)
			{
				checkBox5.CheckState=CheckState.Checked;
			}
			else if(!frm2data.IsTriggerDelay)
			{
				checkBox6.CheckState=CheckState.Checked;
			}
			switch(frm2data.centerFreUnit)
			{
				case SoftwareSystemParam.CenFreUnit.GHz:
					comboBox3.Text="GHz";
					break;
				case SoftwareSystemParam.CenFreUnit.MHz:
					comboBox3.Text="MHz";
					break;
				case SoftwareSystemParam.CenFreUnit.KHz:
					comboBox3.Text="KHz";
					break;
				case SoftwareSystemParam.CenFreUnit.Hz:
					comboBox3.Text="Hz";
					break;
			}
			textBox2.Text=frm2data.SymbolRate.ToString();
			switch(frm2data.symbolRateUnit)
			{
				case SoftwareSystemParam.SymbolRateUnit.Msps:
					comboBox4.Text="Msps";
					break;
				case SoftwareSystemParam.SymbolRateUnit.Ksps:
					comboBox4.Text="Ksps";
					break;
				case SoftwareSystemParam.SymbolRateUnit.Sps:
					comboBox4.Text="Sps";
					break;
			}
			textBox3.Text=frm2data.Length.ToString();
			textBox4.Text=frm2data.BT.ToString();
			textBox5.Text=frm2data.FilterNum.ToString();
			switch(frm2data.demodType)
			{
				case SoftwareSystemParam.DemodType.ASK:
					comboBox2.Text="ASK";
					break;
				case SoftwareSystemParam.DemodType.FSK:
					comboBox2.Text="FSK";
					break;
			}
			switch(frm2data.measFilter)
			{
				case SoftwareSystemParam.Filter.Filter_SqrtNyquist:
					comboBox1.Text="Sqrt Nyquist";
					break;
				case SoftwareSystemParam.Filter.Filter_Nyauist:
					comboBox1.Text="Nyquist";
					break;
				case SoftwareSystemParam.Filter.Filter_Guass:
					comboBox1.Text="Gauss";
					break;
				case SoftwareSystemParam.Filter.Filter_Guass_Freq:
					comboBox1.Text="Gauss(FSK)";
					break;
				case SoftwareSystemParam.Filter.Filter_REC:
					comboBox1.Text="REC";
					break;
			}
			//参考滤波器
			switch(frm2data.refFilter)
			{
				case SoftwareSystemParam.Filter.Filter_SqrtNyquist:
					comboBox16.Text="Sqrt Nyquist";
					break;
				case SoftwareSystemParam.Filter.Filter_Nyauist:
					comboBox16.Text="Nyquist";
					break;
				case SoftwareSystemParam.Filter.Filter_Guass:
					comboBox16.Text="Gauss";
					break;
				case SoftwareSystemParam.Filter.Filter_Guass_Freq:
					comboBox16.Text="Gauss(FSK)";
					break;
				case SoftwareSystemParam.Filter.Filter_REC:
					comboBox16.Text="REC";
					break;
			}
			#region 触发
			switch(frm2data.triggerType)
			{
				case SoftwareSystemParam.TriggerType.Free_Trigger:
					comboBox13.SelectedIndex=0;
					break;
				case SoftwareSystemParam.TriggerType.RF_Trigger:
					comboBox13.SelectedIndex=1;
					break;
				case SoftwareSystemParam.TriggerType.Ext_Trigger:
					comboBox13.SelectedIndex=2;
					break;
			}
			#endregion
			#region ask设置
			if(frm2data.askLimit.IsAskLimit)
			{
				checkBox1.CheckState=CheckState.Checked;
			}
			else if(!frm2data.askLimit.IsAskLimit)
			{
				checkBox2.CheckState=CheckState.Checked;
			}
			numericUpDown1.Value=Convert.ToDecimal(frm2data.askLimit.CarrierPowerUpper);
			switch(frm2data.askLimit.carrierPowerUnit)
			{
				case SoftwareSystemParam.CarrierPowerUnit.dBm:
					comboBox5.Text="dBm";
					break;
				case SoftwareSystemParam.CarrierPowerUnit._dBm:
					comboBox5.Text="-dBm";
					break;
				case SoftwareSystemParam.CarrierPowerUnit.mV:
					comboBox5.Text="mV";
					break;
				case SoftwareSystemParam.CarrierPowerUnit.uV:
					comboBox5.Text="uV";
					break;
			}
			numericUpDown2.Value=Convert.ToDecimal(frm2data.askLimit.AskDepthUpper);
			numericUpDown3.Value=Convert.ToDecimal(frm2data.askLimit.AskDepthLower);
			numericUpDown4.Value=Convert.ToDecimal(frm2data.askLimit.OffsetUpper);
			switch(frm2data.askLimit.askOffsetUpperUnit)
			{
				case SoftwareSystemParam.CenFreUnit.GHz:
					comboBox8.Text="GHz";
					break;
				case SoftwareSystemParam.CenFreUnit.MHz:
					comboBox8.Text="MHz";
					break;
				case SoftwareSystemParam.CenFreUnit.KHz:
					comboBox8.Text="KHz";
					break;
				case SoftwareSystemParam.CenFreUnit.Hz:
					comboBox8.Text="Hz";
					break;
			}
			#endregion
			#region fsk设置
			if(frm2data.fskLimit.IsFskLimit)
			{
				checkBox4.CheckState=CheckState.Checked;
			}
			else if(!frm2data.fskLimit.IsFskLimit)
			{
				checkBox3.CheckState=CheckState.Checked;
			}
			numericUpDown8.Value=Convert.ToDecimal(frm2data.fskLimit.CarrierPowerUpper);
			switch(frm2data.fskLimit.carrierPowerUnit)
			{
				case SoftwareSystemParam.CarrierPowerUnit.dBm:
					comboBox12.Text="dBm";
					break;
				case SoftwareSystemParam.CarrierPowerUnit._dBm:
					comboBox12.Text="-dBm";
					break;
				case SoftwareSystemParam.CarrierPowerUnit.mV:
					comboBox12.Text="mV";
					break;
				case SoftwareSystemParam.CarrierPowerUnit.uV:
					comboBox12.Text="uV";
					break;
			}
			switch(frm2data.fskLimit.fskDeviationUpperUnit)
			{
				case SoftwareSystemParam.CenFreUnit.GHz:
					comboBox11.Text="GHz";
					break;
				case SoftwareSystemParam.CenFreUnit.MHz:
					comboBox11.Text="MHz";
					break;
				case SoftwareSystemParam.CenFreUnit.KHz:
					comboBox11.Text="KHz";
					break;
				case SoftwareSystemParam.CenFreUnit.Hz:
					comboBox11.Text="Hz";
					break;
			}
			numericUpDown7.Value=Convert.ToDecimal(frm2data.fskLimit.DeviationUpper);
			switch(frm2data.fskLimit.fskDeviationLowerUnit)
			{
				case SoftwareSystemParam.CenFreUnit.GHz:
					comboBox10.Text="GHz";
					break;
				case SoftwareSystemParam.CenFreUnit.MHz:
					comboBox10.Text="MHz";
					break;
				case SoftwareSystemParam.CenFreUnit.KHz:
					comboBox10.Text="KHz";
					break;
				case SoftwareSystemParam.CenFreUnit.Hz:
					comboBox10.Text="Hz";
					break;
			}
			numericUpDown6.Value=Convert.ToDecimal(frm2data.fskLimit.DeviationLower);
			numericUpDown5.Value=Convert.ToDecimal(frm2data.fskLimit.OffsetUpper);
			switch(frm2data.fskLimit.fskOffsetUpperUnit)
			{
				case SoftwareSystemParam.CenFreUnit.GHz:
					comboBox9.Text="GHz";
					break;
				case SoftwareSystemParam.CenFreUnit.MHz:
					comboBox9.Text="MHz";
					break;
				case SoftwareSystemParam.CenFreUnit.KHz:
					comboBox9.Text="KHz";
					break;
				case SoftwareSystemParam.CenFreUnit.Hz:
					comboBox9.Text="Hz";
					break;
			}
			#endregion	
			numericUpDown9.Value=Convert.ToDecimal(frm2data.TriggerLevel);
			switch(frm2data.triggerLevelUnit)
			{
				case SoftwareSystemParam.CarrierPowerUnit.dBm:
					comboBox14.Text="dBm";
					break;
				case SoftwareSystemParam.CarrierPowerUnit._dBm:
					comboBox14.Text="-dBm";
					break;
				case SoftwareSystemParam.CarrierPowerUnit.mV:
					comboBox14.Text="mV";
					break;
				case SoftwareSystemParam.CarrierPowerUnit.uV:
					comboBox14.Text="uV";
					break;
			}
			numericUpDown10.Value=Convert.ToDecimal(frm2data.TriggerDelay);
			switch(frm2data.triggerDelayUnit)
			{
				case SoftwareSystemParam.Time.s:
					comboBox15.Text="s";
					break;
				case SoftwareSystemParam.Time.ms:
					comboBox15.Text="ms";
					break;
				case SoftwareSystemParam.Time.us:
					comboBox15.Text="us";
					break;
			}

			//语言更新
			System.IO.Stream aStream=null;
			if(frm2SP.Lgu==SoftwareSystemParam.Language.EN)
			{
				//english
				aStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("_2KDSAnalyze.Language-en.resources");//添加语言包名
				System.Resources.ResourceSet rs= new System.Resources.ResourceSet(new System.Resources.ResourceReader(aStream));
				UpdataForm2UILanguage(rs);
				rs.Close();
			}
			else if(frm2SP.Lgu==SoftwareSystemParam.Language.CHS)
			{
				//Chinese
				aStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("_2KDSAnalyze.Language-zh-CHS.resources");//添加语言包名
				System.Resources.ResourceSet rs= new System.Resources.ResourceSet(new System.Resources.ResourceReader(aStream));
				UpdataForm2UILanguage(rs);
				rs.Close();
			}
		}
		/// <summary>
		/// 语言切换
		/// </summary>
		/// <param name="rs"></param>
		private void UpdataForm2UILanguage(System.Resources.ResourceSet rs)
		{
			DemodType.Text=rs.GetString("DemodType");
			CenterFreq.Text=rs.GetString("CenterFreq");
			SymbolRate.Text=rs.GetString("SymbolRate");
			MeasFilter.Text=rs.GetString("MeasFilter");
			ReferenceFilter.Text=rs.GetString("ReferenceFilter");
			TriggerType.Text=rs.GetString("TriggerType");
			TriggerDelay.Text=rs.GetString("TriggerDelay");
			TriggerEdge.Text=rs.GetString("TriggerEdge");
			TriggerLevel.Text=rs.GetString("TriggerLevel");
			Length.Text=rs.GetString("Length");
			BT.Text=rs.GetString("BT");
			FilterNum.Text=rs.GetString("FilterNum");
			ASKLimit.Text=rs.GetString("ASKLimit");
			ASKOffsetUpper.Text=rs.GetString("ASKOffsetUpper");
			ASKDepthLower.Text=rs.GetString("ASKDepthLower");
			ASKDepthUpper.Text=rs.GetString("ASKDepthUpper");
			ASKCarrierPowerUpper.Text=rs.GetString("ASKCarrierPowerUpper");
			FSKCarrierPowerUpper.Text=rs.GetString("FSKCarrierPowerUpper");
			FSKLimit.Text=rs.GetString("FSKLimit");
			FSKOffsetUpper.Text=rs.GetString("FSKOffsetUpper");
			DeviationLower.Text=rs.GetString("DeviationLower");
			DeviationUpper.Text=rs.GetString("DeviationUpper");
			Form2Cancel.Text=rs.GetString("Form2Cancel");
			Form2OK.Text=rs.GetString("Form2OK");
			this.Text=rs.GetString("ConfigureForm");
			checkBox1.Text=rs.GetString("ON");
			checkBox5.Text=rs.GetString("ON");
			int i=this.comboBox13.SelectedIndex;
			comboBox13.Items.Clear();
			comboBox13.Items.Add(rs.GetString("FreeTrig"));
			comboBox13.Items.Add(rs.GetString("RF"));
			comboBox13.Items.Add(rs.GetString("Exit"));
			comboBox13.SelectedIndex=i;
			if(comboBox13.SelectedIndex==0)
			{
				comboBox13.Text=rs.GetString("FreeTrig");
			}
			else if(comboBox13.SelectedIndex==1)
			{
				comboBox13.Text=rs.GetString("RF");
			}
			else if(comboBox13.SelectedIndex==2)
			{
				comboBox13.Text=rs.GetString("Exit");
			}
			checkBox2.Text=rs.GetString("OFF");
			checkBox6.Text=rs.GetString("OFF");
			checkBox7.Text=rs.GetString("UP");
			checkBox8.Text=rs.GetString("DOWN");
			
		}
		private void configFun()
		{
			
		}

		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBox2.Text=="ASK")
			{
				tabControl1.SelectedIndex=0;
			}
            else if (comboBox2.Text == "FSK")
			{
				//FSK页面
				tabControl1.SelectedIndex=1;
			}
			else
			{
				//默认调制
				tabControl1.SelectedIndex=0;
			}
		}

		private void comboBox13_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			#region 触发
			numericUpDown9.ReadOnly=true;
			numericUpDown9.Increment=0;
			numericUpDown10.ReadOnly=true;
			numericUpDown10.Increment=0;

			checkBox5.Enabled=false;
			checkBox6.Enabled=false;
			checkBox7.Enabled=false;
			checkBox8.Enabled=false;
			comboBox14.Enabled=false;
			comboBox15.Enabled=false;

			if(comboBox13.SelectedIndex==2)
			{//ext
				numericUpDown10.ReadOnly=false;
				
				numericUpDown10.Increment=1;
				comboBox15.Enabled=true;
				checkBox5.Enabled=true;
				checkBox6.Enabled=true;
				checkBox7.Enabled=true;
				checkBox8.Enabled=true;
			}
			else if(comboBox13.SelectedIndex==1)
			{//rf
				numericUpDown9.ReadOnly=false;
				numericUpDown9.Increment=1;
				
				comboBox14.Enabled=true;
				numericUpDown10.ReadOnly=false;
				numericUpDown10.Increment=1;
				comboBox15.Enabled=true;
				checkBox5.Enabled=true;
				checkBox6.Enabled=true;
			}
			#endregion
		}
/*调制设置*/
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox1.CheckState==CheckState.Unchecked)
			{
				checkBox2.CheckState=CheckState.Checked;
			}
			else if(checkBox1.CheckState==CheckState.Checked)
			{
				checkBox2.CheckState=CheckState.Unchecked;
			}
		}

		private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox2.CheckState==CheckState.Unchecked)
			{
				checkBox1.CheckState=CheckState.Checked;
			}
			else if(checkBox2.CheckState==CheckState.Checked)
			{
				checkBox1.CheckState=CheckState.Unchecked;
			}
		}

		private void checkBox4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox4.CheckState==CheckState.Unchecked)
			{
				checkBox3.CheckState=CheckState.Checked;
			}
			else if(checkBox4.CheckState==CheckState.Checked)
			{
				checkBox3.CheckState=CheckState.Unchecked;
			}
		}

		private void checkBox3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox3.CheckState==CheckState.Unchecked)
			{
				checkBox4.CheckState=CheckState.Checked;
			}
			else if(checkBox3.CheckState==CheckState.Checked)
			{
				checkBox4.CheckState=CheckState.Unchecked;
			}
		}

		private void checkBox5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox5.CheckState==CheckState.Unchecked)
			{
				checkBox6.CheckState=CheckState.Checked;
			}
			else if(checkBox5.CheckState==CheckState.Checked)
			{
				checkBox6.CheckState=CheckState.Unchecked;
			}
		}

		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox6.CheckState==CheckState.Unchecked)
			{
				checkBox5.CheckState=CheckState.Checked;
			}
			else if(checkBox6.CheckState==CheckState.Checked)
			{
				checkBox5.CheckState=CheckState.Unchecked;
			}
		}

		private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox7.CheckState==CheckState.Unchecked)
			{
				checkBox8.CheckState=CheckState.Checked;
			}
			else if(checkBox7.CheckState==CheckState.Checked)
			{
				checkBox8.CheckState=CheckState.Unchecked;
			}
		}

		private void checkBox8_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBox8.CheckState==CheckState.Unchecked)
			{
				checkBox7.CheckState=CheckState.Checked;
			}
			else if(checkBox8.CheckState==CheckState.Checked)
			{
				checkBox7.CheckState=CheckState.Unchecked;
			}
		}
		
		private void numericUpDown8_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void Form2Cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void textBox3_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void numericUpDown2_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(comboBox3.SelectedIndex==0)
				{
					if(Convert.ToDouble(textBox1.Text)>7.5)
					{
						textBox1.Text= "7.5";
					}
					else if(Convert.ToDouble(textBox1.Text)<0)
					{
						textBox1.Text= "0";
					}
				}
				else if(comboBox3.SelectedIndex==1)
				{
					//MHz
					if(Convert.ToDouble(textBox1.Text)>7500)
					{
						textBox1.Text= "7500";
					}
					else if(Convert.ToDouble(textBox1.Text)<0)
					{
						textBox1.Text= "0";
					}
				}
				else if(comboBox3.SelectedIndex==2)
				{
					//KHz
					if(Convert.ToDouble(textBox1.Text)>7500000)
					{
						textBox1.Text= "7500000";
					}
					else if(Convert.ToDouble(textBox1.Text)<0)
					{
						textBox1.Text= "0";
					}
				}
				else if(comboBox3.SelectedIndex==3)
				{//Hz
					if(Convert.ToDouble(textBox1.Text)>7500000000)
					{
						textBox1.Text= "7500000000";
					}
					else if(Convert.ToDouble(textBox1.Text)<0)
					{
						textBox1.Text= "0";
					}
				}
			}
			catch(Exception)
			{
				textBox1.Text="";
				bConfigParamRight= false;
			}
		}

		private void textBox2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				//symbol rate限制
				if(comboBox4.SelectedIndex==0)
				{
					//Msps
					if(Convert.ToDouble(textBox2.Text)>100)
					{
						textBox2.Text= "100";
					}
					else if(Convert.ToDouble(textBox2.Text)<1)
					{
						textBox2.Text= "1";
					}
				}
				else if(comboBox4.SelectedIndex==1)
				{
					if(Convert.ToDouble(textBox2.Text)>100000)
					{
						textBox2.Text= "100000";
					}
					else if(Convert.ToDouble(textBox2.Text)<1000)
					{
						textBox2.Text= "1000";
					}
				}
			}
			catch(Exception)
			{
				textBox2.Text="";
				bConfigParamRight=false;
			}
		}

		private void textBox4_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				//alpha/BbT限制
				if(Convert.ToDouble(textBox4.Text)>1)
				{
					textBox4.Text="1";
				}
				else if(Convert.ToDouble(textBox4.Text)<0)
				{
					textBox4.Text="0.35";
				}
			}
			catch(Exception)
			{
				textBox4.Text="";
				bConfigParamRight=false;
			}
		}

		private void textBox5_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(Convert.ToDouble(textBox5.Text)>20)
				{
					textBox5.Text="20";
				}
				else if(Convert.ToDouble(textBox5.Text)<1)
				{
					textBox5.Text="1";
				}
			}
			catch(Exception)
			{
				textBox5.Text="";

			}
		}

		private void numericUpDown9_ValueChanged(object sender, System.EventArgs e)
		{
			if(comboBox13.SelectedIndex==0||comboBox13.SelectedIndex==2)
			{
			}
		}

		private void numericUpDown10_ValueChanged(object sender, System.EventArgs e)
		{
			if(comboBox13.SelectedIndex==0)
			{
			}
			else
			{

				//limit模式解决
				if(comboBox15.SelectedIndex==0)
				{//s
					if(numericUpDown10.Value>2)
					{
						numericUpDown10.Value=2;
					}
				}
				else if(comboBox15.SelectedIndex==1)
				{//ms
					if(numericUpDown10.Value>2000)
					{
						numericUpDown10.Value=2000;
					}
				}
				else if(comboBox15.SelectedIndex==2)
				{//us
					if(numericUpDown10.Value>2000000)
					{
						numericUpDown10.Value=2000000;
					}
				}
			}
		}

		private void numericUpDown4_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void numericUpDown3_ValueChanged(object sender, System.EventArgs e)
		{
		}

		private void comboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(comboBox3.SelectedIndex==0)
				{
					if(Convert.ToDouble(textBox1.Text)>7.5)
					{
						textBox1.Text= "7.5";
					}
					else if(Convert.ToDouble(textBox1.Text)<0)
					{
						textBox1.Text= "0";
					}
				}
				else if(comboBox3.SelectedIndex==1)
				{
					//MHz
					if(Convert.ToDouble(textBox1.Text)>7500)
					{
						textBox1.Text= "7500";
					}
					else if(Convert.ToDouble(textBox1.Text)<0)
					{
						textBox1.Text= "0";
					}
				}
				else if(comboBox3.SelectedIndex==2)
				{
					//KHz
					if(Convert.ToDouble(textBox1.Text)>7500000)
					{
						textBox1.Text= "7500000";
					}
					else if(Convert.ToDouble(textBox1.Text)<0)
					{
						textBox1.Text= "0";
					}
				}
				else if(comboBox3.SelectedIndex==3)
				{//Hz
					if(Convert.ToDouble(textBox1.Text)>7500000000)
					{
						textBox1.Text= "7500000000";
					}
					else if(Convert.ToDouble(textBox1.Text)<0)
					{
						textBox1.Text= "0";
					}
				}
			}
			catch(Exception)
			{
				textBox1.Text="";
				bConfigParamRight= false;
			}
		}

		private void comboBox4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(comboBox4.SelectedIndex==0)
				{
					//Msps
					if(Convert.ToDouble(textBox2.Text)>100)
					{
						textBox2.Text= "100";
					}
					else if(Convert.ToDouble(textBox2.Text)<1)
					{
						textBox2.Text= "1";
					}
				}
				else if(comboBox4.SelectedIndex==1)
				{
					if(Convert.ToDouble(textBox2.Text)>100000)
					{
						textBox2.Text= "100000";
					}
					else if(Convert.ToDouble(textBox2.Text)<1000)
					{
						textBox2.Text= "1000";
					}
				}
			}
			catch(Exception)
			{
				textBox2.Text="";
				bConfigParamRight=false;
			}
		}

		private void comboBox15_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBox15.SelectedIndex==0)
			{//s
				if(numericUpDown10.Value>2)
				{
					numericUpDown10.Value=2;
				}
				
			}
			else if(comboBox15.SelectedIndex==1)
			{//ms
				if(numericUpDown10.Value>2000)
				{
					numericUpDown10.Value=2000;
				}
					
			}
			else if(comboBox15.SelectedIndex==2)
			{//us
				if(numericUpDown10.Value>2000000)
				{
					numericUpDown10.Value=2000000;
				}
				
			}
		}

		private void comboBox14_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBox1_Leave(object sender, System.EventArgs e)
		{
			if(textBox1.Text=="")
			{
				textBox1.Text="1";
			}
		}

		private void textBox2_Leave(object sender, System.EventArgs e)
		{
			if(comboBox4.SelectedIndex==0)
			{
				//Msps
				if(textBox2.Text=="")
				{
					textBox2.Text="50";
				}
			}
			else if(comboBox4.SelectedIndex==1)
			{
				//Ksps
				if(textBox2.Text=="")
				{
					textBox2.Text="50000";
				}
			}
		}

		private void textBox3_Leave(object sender, System.EventArgs e)
		{
			if(textBox3.Text=="")
			{
				textBox3.Text="50";
			}
			try
			{
				if(Convert.ToInt32(textBox3.Text)>512)
				{
					textBox3.Text="512";
				}
				if(Convert.ToInt32(textBox3.Text)<20)
				{
					textBox3.Text="20";
				}
			}
			catch(Exception)
			{

			}
		}

		private void textBox4_Leave(object sender, System.EventArgs e)
		{
			if(textBox4.Text=="")
			{
				textBox4.Text="0.35";
			}
		}

		private void textBox5_Leave(object sender, System.EventArgs e)
		{
			if(textBox5.Text=="")
			{
				textBox5.Text="10";
			}
		}

		private void numericUpDown1_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown1;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown1.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown2_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown2;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown2.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown3_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown3;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown3.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown4_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown4;
			if(nupd.Text=="")
			{
				numericUpDown4.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown8_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown8;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown8.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown7_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown7;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown7.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown6_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown6;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown6.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown5_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown5;
			if(nupd.Text=="")
			{
				numericUpDown5.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown9_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown9;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown9.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown10_Leave(object sender, System.EventArgs e)
		{
			NumericUpDown nupd=numericUpDown10;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown10.Value=0;
				nupd.Text="0";
			}
		}

		private void numericUpDown7_ValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void textBox3_MouseLeave(object sender, System.EventArgs e)
		{
		}

		private void numericUpDown1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NumericUpDown nupd=numericUpDown1;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown1.Value=0;
				nupd.Text="0";
			}
			try
			{
				if(Convert.ToDecimal(nupd.Text)<0||Convert.ToDecimal(nupd.Text)>150)
				{
					nupd.Text="0";
				}
				else
				{ 
				}
			}
			catch(FormatException)
			{

			}
		}

		private void numericUpDown2_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NumericUpDown nupd=numericUpDown2;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown2.Value=0;
				nupd.Text="0";
			}
			try
			{
				if(Convert.ToDecimal(nupd.Text)<0||Convert.ToDecimal(nupd.Text)>100)
				{
					nupd.Text="0";
				}
				else
				{
				}
			}
			catch(FormatException)
			{

			}
		}

		private void numericUpDown3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NumericUpDown nupd=numericUpDown3;
			if(nupd.Text=="" || nupd.Text=="-")
			{
				numericUpDown3.Value=0;
				nupd.Text="0";
			}
			try
			{
				if(Convert.ToDecimal(nupd.Text)<0||Convert.ToDecimal(nupd.Text)>100)
				{
					nupd.Text="0";
				}
				else
				{
				}
			}
			catch(FormatException)
			{

			}
		}

		private void numericUpDown4_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NumericUpDown nupd=numericUpDown4;
			if(nupd.Text=="")
			{
				numericUpDown4.Value=0;
				nupd.Text="0";
			}
			try
			{
				if(Convert.ToDecimal(nupd.Text)<-1000||Convert.ToDecimal(nupd.Text)>1000)
				{
					nupd.Text="0";
				}
				else
				{
				}
			}
			catch(FormatException)
			{

			}
		}

		private void numericUpDown8_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NumericUpDown nupd=numericUpDown8;
			if(nupd.Text=="")
			{
				numericUpDown8.Value=0;
				nupd.Text="0";
			}
			try
			{
				if(Convert.ToDecimal(nupd.Text)<0||Convert.ToDecimal(nupd.Text)>150)
				{
					nupd.Text="0";
				}
				else
				{
				}
			}
			catch(FormatException)
			{

			}
		}

		private void numericUpDown7_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NumericUpDown nupd=numericUpDown7;
			if(nupd.Text=="")
			{
				numericUpDown7.Value=0;
				nupd.Text="0";
			}
			try
			{
				if(Convert.ToDecimal(nupd.Text)<0||Convert.ToDecimal(nupd.Text)>400)
				{
					nupd.Text="0";
				}
				else
				{
				}
			}
			catch(FormatException)
			{

			}
		}

		private void numericUpDown6_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NumericUpDown nupd=numericUpDown6;
			if(nupd.Text=="")
			{
				numericUpDown6.Value=0;
				nupd.Text="0";
			}
			try
			{
				if(Convert.ToDecimal(nupd.Text)<0||Convert.ToDecimal(nupd.Text)>400)
				{
					nupd.Text="0";
				}
				else
				{
				}
			}
			catch(FormatException)
			{

			}
		}

		private void numericUpDown5_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			NumericUpDown nupd=numericUpDown5;
			if(nupd.Text=="")
			{
				numericUpDown5.Value=0;
				nupd.Text="0";
			}
			try
			{
				if(Convert.ToDecimal(nupd.Text)<-1000||Convert.ToDecimal(nupd.Text)>1000)
				{
					nupd.Text="0";
				}
				else
				{
				}
			}
			catch(FormatException)
			{

			}
		}

		private void textBox3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		}

		private void textBox4_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if(Convert.ToDecimal(textBox4.Text)<0||Convert.ToDecimal(textBox4.Text)>1)
				{
					textBox4.Text="0.35";
				}
				else
				{
				}
			
			}
			catch(FormatException)
			{

			}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureForm));
			this.CenterFreq = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SymbolRate = new System.Windows.Forms.Label();
			this.Length = new System.Windows.Forms.Label();
			this.MeasFilter = new System.Windows.Forms.Label();
			this.BT = new System.Windows.Forms.Label();
			this.FilterNum = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.Form2OK = new System.Windows.Forms.Button();
			this.DemodType = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.TriggerType = new System.Windows.Forms.Label();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.TriggerEdge = new System.Windows.Forms.Label();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.comboBox15 = new System.Windows.Forms.ComboBox();
			this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
			this.TriggerDelay = new System.Windows.Forms.Label();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
			this.TriggerLevel = new System.Windows.Forms.Label();
			this.Form2Cancel = new System.Windows.Forms.Button();
			this.ReferenceFilter = new System.Windows.Forms.Label();
			this.comboBox16 = new System.Windows.Forms.ComboBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.ASKOffsetUpper = new System.Windows.Forms.Label();
			this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.ASKDepthLower = new System.Windows.Forms.Label();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.ASKDepthUpper = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.ASKCarrierPowerUpper = new System.Windows.Forms.Label();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.ASKLimit = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.FSKOffsetUpper = new System.Windows.Forms.Label();
			this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
			this.DeviationLower = new System.Windows.Forms.Label();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.DeviationUpper = new System.Windows.Forms.Label();
			this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
			this.FSKCarrierPowerUpper = new System.Windows.Forms.Label();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.FSKLimit = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// CenterFreq
			// 
			this.CenterFreq.AutoSize = true;
			this.CenterFreq.Location = new System.Drawing.Point(12, 45);
			this.CenterFreq.Name = "CenterFreq";
			this.CenterFreq.Size = new System.Drawing.Size(71, 12);
			this.CenterFreq.TabIndex = 1;
			this.CenterFreq.Text = "Center Freq";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(105, 39);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(92, 21);
			this.textBox1.TabIndex = 2;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
			// 
			// SymbolRate
			// 
			this.SymbolRate.AutoSize = true;
			this.SymbolRate.Location = new System.Drawing.Point(12, 81);
			this.SymbolRate.Name = "SymbolRate";
			this.SymbolRate.Size = new System.Drawing.Size(71, 12);
			this.SymbolRate.TabIndex = 3;
			this.SymbolRate.Text = "Symbol Rate";
			// 
			// Length
			// 
			this.Length.AutoSize = true;
			this.Length.Location = new System.Drawing.Point(302, 42);
			this.Length.Name = "Length";
			this.Length.Size = new System.Drawing.Size(41, 12);
			this.Length.TabIndex = 4;
			this.Length.Text = "Length";
			// 
			// MeasFilter
			// 
			this.MeasFilter.AutoSize = true;
			this.MeasFilter.Location = new System.Drawing.Point(10, 116);
			this.MeasFilter.Name = "MeasFilter";
			this.MeasFilter.Size = new System.Drawing.Size(71, 12);
			this.MeasFilter.TabIndex = 5;
			this.MeasFilter.Text = "Meas Filter";
			// 
			// BT
			// 
			this.BT.AutoSize = true;
			this.BT.Location = new System.Drawing.Point(429, 42);
			this.BT.Name = "BT";
			this.BT.Size = new System.Drawing.Size(59, 12);
			this.BT.TabIndex = 6;
			this.BT.Text = "Alpha/BbT";
			// 
			// FilterNum
			// 
			this.FilterNum.AutoSize = true;
			this.FilterNum.Location = new System.Drawing.Point(302, 80);
			this.FilterNum.Name = "FilterNum";
			this.FilterNum.Size = new System.Drawing.Size(89, 12);
			this.FilterNum.TabIndex = 7;
			this.FilterNum.Text = "Filter Symbols";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(105, 78);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(92, 21);
			this.textBox2.TabIndex = 8;
			this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
			this.textBox2.Leave += new System.EventHandler(this.textBox2_Leave);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(366, 39);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(58, 21);
			this.textBox3.TabIndex = 9;
			this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
			this.textBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyUp);
			this.textBox3.Leave += new System.EventHandler(this.textBox3_Leave);
			this.textBox3.MouseLeave += new System.EventHandler(this.textBox3_MouseLeave);
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(489, 39);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(50, 21);
			this.textBox4.TabIndex = 10;
			this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
			this.textBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyUp);
			this.textBox4.Leave += new System.EventHandler(this.textBox4_Leave);
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(396, 77);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(143, 21);
			this.textBox5.TabIndex = 11;
			this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
			this.textBox5.Leave += new System.EventHandler(this.textBox5_Leave);
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
            "Sqrt Nyquist",
            "Nyquist",
            "Gauss",
            "Gauss(FSK)",
            "REC"});
			this.comboBox1.Location = new System.Drawing.Point(105, 113);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(181, 20);
			this.comboBox1.TabIndex = 12;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// Form2OK
			// 
			this.Form2OK.Location = new System.Drawing.Point(105, 286);
			this.Form2OK.Name = "Form2OK";
			this.Form2OK.Size = new System.Drawing.Size(79, 23);
			this.Form2OK.TabIndex = 13;
			this.Form2OK.Text = "OK";
			this.Form2OK.UseVisualStyleBackColor = true;
			this.Form2OK.Click += new System.EventHandler(this.Form2OK_Click);
			// 
			// DemodType
			// 
			this.DemodType.AutoSize = true;
			this.DemodType.Location = new System.Drawing.Point(12, 8);
			this.DemodType.Name = "DemodType";
			this.DemodType.Size = new System.Drawing.Size(65, 12);
			this.DemodType.TabIndex = 14;
			this.DemodType.Text = "Demod Type";
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Items.AddRange(new object[] {
			"ASK",
																			"FSK"});
			this.comboBox2.Location = new System.Drawing.Point(105, 5);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(181, 20);
			this.comboBox2.TabIndex = 15;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
			// 
			// comboBox3
			// 
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] {
			"GHz",
																			"MHz",
																			"KHz",
																			"Hz"});
			this.comboBox3.Location = new System.Drawing.Point(203, 40);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(83, 20);
			this.comboBox3.TabIndex = 16;
			this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
			// 
			// comboBox4
			// 
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Items.AddRange(new object[] {
			"Msps",
			"Ksps",
																			"Sps"});
			this.comboBox4.Location = new System.Drawing.Point(203, 78);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(83, 20);
			this.comboBox4.TabIndex = 17;
			this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
			// 
			// TriggerType
			// 
			this.TriggerType.AutoSize = true;
			this.TriggerType.Location = new System.Drawing.Point(302, 8);
			this.TriggerType.Name = "TriggerType";
			this.TriggerType.Size = new System.Drawing.Size(59, 12);
			this.TriggerType.TabIndex = 20;
			this.TriggerType.Text = "Trig Type";
			// 
			// comboBox13
			// 
			this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox13.FormattingEnabled = true;
			this.comboBox13.Items.AddRange(new object[] {
   "Free",
   "RF",
   "Ext"});
			this.comboBox13.Location = new System.Drawing.Point(366, 5);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(173, 20);
			this.comboBox13.TabIndex = 21;
			this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.tabControl2);
			this.panel2.Location = new System.Drawing.Point(304, 145);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(235, 131);
			this.panel2.TabIndex = 22;
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Location = new System.Drawing.Point(-1, -22);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(246, 156);
			this.tabControl2.TabIndex = 23;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.checkBox8);
			this.tabPage3.Controls.Add(this.checkBox7);
			this.tabPage3.Controls.Add(this.TriggerEdge);
			this.tabPage3.Controls.Add(this.checkBox6);
			this.tabPage3.Controls.Add(this.checkBox5);
			this.tabPage3.Controls.Add(this.comboBox15);
			this.tabPage3.Controls.Add(this.numericUpDown10);
			this.tabPage3.Controls.Add(this.TriggerDelay);
			this.tabPage3.Controls.Add(this.comboBox14);
			this.tabPage3.Controls.Add(this.numericUpDown9);
			this.tabPage3.Controls.Add(this.TriggerLevel);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(238, 130);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "tabPage3";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// checkBox8
			// 
			this.checkBox8.AutoSize = true;
			this.checkBox8.Location = new System.Drawing.Point(156, 103);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(66, 16);
			this.checkBox8.TabIndex = 10;
			this.checkBox8.Text = "Falling";
			this.checkBox8.UseVisualStyleBackColor = true;
			this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
			// 
			// checkBox7
			// 
			this.checkBox7.AutoSize = true;
			this.checkBox7.Location = new System.Drawing.Point(94, 104);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(60, 16);
			this.checkBox7.TabIndex = 9;
			this.checkBox7.Text = "Rising";
			this.checkBox7.UseVisualStyleBackColor = true;
			this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
			// 
			// TriggerEdge
			// 
			this.TriggerEdge.AutoSize = true;
			this.TriggerEdge.Location = new System.Drawing.Point(7, 105);
			this.TriggerEdge.Name = "TriggerEdge";
			this.TriggerEdge.Size = new System.Drawing.Size(59, 12);
			this.TriggerEdge.TabIndex = 8;
			this.TriggerEdge.Text = "Trig Edge";
			// 
			// checkBox6
			// 
			this.checkBox6.AutoSize = true;
			this.checkBox6.Location = new System.Drawing.Point(47, 80);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(42, 16);
			this.checkBox6.TabIndex = 7;
			this.checkBox6.Text = "OFF";
			this.checkBox6.UseVisualStyleBackColor = true;
			this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			// 
			// checkBox5
			// 
			this.checkBox5.AutoSize = true;
			this.checkBox5.Location = new System.Drawing.Point(9, 80);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(36, 16);
			this.checkBox5.TabIndex = 6;
			this.checkBox5.Text = "ON";
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
			// 
			// comboBox15
			// 
			this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox15.FormattingEnabled = true;
			this.comboBox15.Items.AddRange(new object[] {
   "s",
   "ms",
   "us"});
			this.comboBox15.Location = new System.Drawing.Point(156, 56);
			this.comboBox15.Name = "comboBox15";
			this.comboBox15.Size = new System.Drawing.Size(48, 20);
			this.comboBox15.TabIndex = 5;
			this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_SelectedIndexChanged);
			// 
			// numericUpDown10
			// 
			this.numericUpDown10.Location = new System.Drawing.Point(93, 55);
			this.numericUpDown10.Name = "numericUpDown10";
			this.numericUpDown10.Size = new System.Drawing.Size(53, 21);
			this.numericUpDown10.TabIndex = 4;
			this.numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_ValueChanged);
			this.numericUpDown10.Leave += new System.EventHandler(this.numericUpDown10_Leave);
			// 
			// TriggerDelay
			// 
			this.TriggerDelay.AutoSize = true;
			this.TriggerDelay.Location = new System.Drawing.Point(7, 59);
			this.TriggerDelay.Name = "TriggerDelay";
			this.TriggerDelay.Size = new System.Drawing.Size(65, 12);
			this.TriggerDelay.TabIndex = 3;
			this.TriggerDelay.Text = "Trig Delay";
			// 
			// comboBox14
			// 
			this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox14.Items.AddRange(new object[] {
   "dBm",
   "-dBm",
   "mV",
   "uV"});
			this.comboBox14.Location = new System.Drawing.Point(156, 8);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(48, 20);
			this.comboBox14.TabIndex = 2;
			this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
			// 
			// numericUpDown9
			// 
			this.numericUpDown9.Location = new System.Drawing.Point(93, 8);
			this.numericUpDown9.Name = "numericUpDown9";
			this.numericUpDown9.Size = new System.Drawing.Size(53, 21);
			this.numericUpDown9.TabIndex = 1;
			this.numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown9_ValueChanged);
			this.numericUpDown9.Leave += new System.EventHandler(this.numericUpDown9_Leave);
			// 
			// TriggerLevel
			// 
			this.TriggerLevel.AutoSize = true;
			this.TriggerLevel.Location = new System.Drawing.Point(6, 10);
			this.TriggerLevel.Name = "TriggerLevel";
			this.TriggerLevel.Size = new System.Drawing.Size(65, 12);
			this.TriggerLevel.TabIndex = 0;
			this.TriggerLevel.Text = "Trig Level";
			// 
			// Form2Cancel
			// 
			this.Form2Cancel.Location = new System.Drawing.Point(349, 286);
			this.Form2Cancel.Name = "Form2Cancel";
			this.Form2Cancel.Size = new System.Drawing.Size(75, 23);
			this.Form2Cancel.TabIndex = 23;
			this.Form2Cancel.Text = "Cancel";
			this.Form2Cancel.UseVisualStyleBackColor = true;
			this.Form2Cancel.Click += new System.EventHandler(this.Form2Cancel_Click);
			// 
			// ReferenceFilter
			// 
			this.ReferenceFilter.AutoSize = true;
			this.ReferenceFilter.Location = new System.Drawing.Point(302, 116);
			this.ReferenceFilter.Name = "ReferenceFilter";
			this.ReferenceFilter.Size = new System.Drawing.Size(65, 12);
			this.ReferenceFilter.TabIndex = 25;
			this.ReferenceFilter.Text = "Ref Filter";
			// 
			// comboBox16
			// 
			this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox16.FormattingEnabled = true;
			this.comboBox16.Items.AddRange(new object[] {
   "Sqrt Nyquist",
   "Nyquist",
   "Gauss",
   "Gauss(FSK)",
   "REC"});
			this.comboBox16.Location = new System.Drawing.Point(366, 113);
			this.comboBox16.Name = "comboBox16";
			this.comboBox16.Size = new System.Drawing.Size(173, 20);
			this.comboBox16.TabIndex = 26;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(-3, -22);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(285, 164);
			this.tabControl1.TabIndex = 18;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.comboBox8);
			this.tabPage1.Controls.Add(this.comboBox5);
			this.tabPage1.Controls.Add(this.ASKOffsetUpper);
			this.tabPage1.Controls.Add(this.numericUpDown4);
			this.tabPage1.Controls.Add(this.comboBox7);
			this.tabPage1.Controls.Add(this.numericUpDown3);
			this.tabPage1.Controls.Add(this.ASKDepthLower);
			this.tabPage1.Controls.Add(this.comboBox6);
			this.tabPage1.Controls.Add(this.ASKDepthUpper);
			this.tabPage1.Controls.Add(this.numericUpDown2);
			this.tabPage1.Controls.Add(this.numericUpDown1);
			this.tabPage1.Controls.Add(this.ASKCarrierPowerUpper);
			this.tabPage1.Controls.Add(this.checkBox2);
			this.tabPage1.Controls.Add(this.checkBox1);
			this.tabPage1.Controls.Add(this.ASKLimit);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(277, 138);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// comboBox8
			// 
			this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox8.FormattingEnabled = true;
			this.comboBox8.Items.AddRange(new object[] {
   "GHz",
   "MHz",
   "KHz",
   "Hz"});
			this.comboBox8.Location = new System.Drawing.Point(223, 104);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(45, 20);
			this.comboBox8.TabIndex = 36;
			// 
			// comboBox5
			// 
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Items.AddRange(new object[] {
   "dBm",
   "-dBm"});
			this.comboBox5.Location = new System.Drawing.Point(223, 24);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(45, 20);
			this.comboBox5.TabIndex = 32;
			this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
			// 
			// ASKOffsetUpper
			// 
			this.ASKOffsetUpper.AutoSize = true;
			this.ASKOffsetUpper.Location = new System.Drawing.Point(8, 107);
			this.ASKOffsetUpper.Name = "ASKOffsetUpper";
			this.ASKOffsetUpper.Size = new System.Drawing.Size(137, 12);
			this.ASKOffsetUpper.TabIndex = 25;
			this.ASKOffsetUpper.Text = "Carr Freq Offset Upper";
			// 
			// numericUpDown4
			// 
			this.numericUpDown4.Location = new System.Drawing.Point(145, 104);
			this.numericUpDown4.Name = "numericUpDown4";
			this.numericUpDown4.Size = new System.Drawing.Size(63, 21);
			this.numericUpDown4.TabIndex = 20;
			this.numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
			this.numericUpDown4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown4_KeyUp);
			this.numericUpDown4.Leave += new System.EventHandler(this.numericUpDown4_Leave);
			// 
			// comboBox7
			// 
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Items.AddRange(new object[] {
   "%"});
			this.comboBox7.Location = new System.Drawing.Point(223, 78);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(45, 20);
			this.comboBox7.TabIndex = 24;
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.Location = new System.Drawing.Point(145, 78);
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(63, 21);
			this.numericUpDown3.TabIndex = 23;
			this.numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_ValueChanged);
			this.numericUpDown3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown3_KeyUp);
			this.numericUpDown3.Leave += new System.EventHandler(this.numericUpDown3_Leave);
			// 
			// ASKDepthLower
			// 
			this.ASKDepthLower.AutoSize = true;
			this.ASKDepthLower.Location = new System.Drawing.Point(8, 81);
			this.ASKDepthLower.Name = "ASKDepthLower";
			this.ASKDepthLower.Size = new System.Drawing.Size(95, 12);
			this.ASKDepthLower.TabIndex = 22;
			this.ASKDepthLower.Text = "ASK Depth Lower";
			// 
			// comboBox6
			// 
			this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.Items.AddRange(new object[] {
   "%"});
			this.comboBox6.Location = new System.Drawing.Point(223, 50);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(45, 20);
			this.comboBox6.TabIndex = 21;
			// 
			// ASKDepthUpper
			// 
			this.ASKDepthUpper.AutoSize = true;
			this.ASKDepthUpper.Location = new System.Drawing.Point(8, 53);
			this.ASKDepthUpper.Name = "ASKDepthUpper";
			this.ASKDepthUpper.Size = new System.Drawing.Size(95, 12);
			this.ASKDepthUpper.TabIndex = 7;
			this.ASKDepthUpper.Text = "ASK Depth Upper";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(145, 50);
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(63, 21);
			this.numericUpDown2.TabIndex = 20;
			this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
			this.numericUpDown2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown2_KeyUp);
			this.numericUpDown2.Leave += new System.EventHandler(this.numericUpDown2_Leave);
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(145, 24);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(63, 21);
			this.numericUpDown1.TabIndex = 5;
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			this.numericUpDown1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown1_KeyUp);
			this.numericUpDown1.Leave += new System.EventHandler(this.numericUpDown1_Leave);
			// 
			// ASKCarrierPowerUpper
			// 
			this.ASKCarrierPowerUpper.AutoSize = true;
			this.ASKCarrierPowerUpper.Location = new System.Drawing.Point(8, 27);
			this.ASKCarrierPowerUpper.Name = "ASKCarrierPowerUpper";
			this.ASKCarrierPowerUpper.Size = new System.Drawing.Size(119, 12);
			this.ASKCarrierPowerUpper.TabIndex = 3;
			this.ASKCarrierPowerUpper.Text = "Carrier Power Upper";
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(205, 5);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(42, 16);
			this.checkBox2.TabIndex = 2;
			this.checkBox2.Text = "OFF";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(106, 5);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(36, 16);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Text = "ON";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// ASKLimit
			// 
			this.ASKLimit.AutoSize = true;
			this.ASKLimit.Location = new System.Drawing.Point(8, 5);
			this.ASKLimit.Name = "ASKLimit";
			this.ASKLimit.Size = new System.Drawing.Size(59, 12);
			this.ASKLimit.TabIndex = 0;
			this.ASKLimit.Text = "ASK/Limit";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.comboBox9);
			this.tabPage2.Controls.Add(this.FSKOffsetUpper);
			this.tabPage2.Controls.Add(this.numericUpDown5);
			this.tabPage2.Controls.Add(this.comboBox10);
			this.tabPage2.Controls.Add(this.numericUpDown6);
			this.tabPage2.Controls.Add(this.DeviationLower);
			this.tabPage2.Controls.Add(this.comboBox11);
			this.tabPage2.Controls.Add(this.DeviationUpper);
			this.tabPage2.Controls.Add(this.numericUpDown7);
			this.tabPage2.Controls.Add(this.comboBox12);
			this.tabPage2.Controls.Add(this.numericUpDown8);
			this.tabPage2.Controls.Add(this.FSKCarrierPowerUpper);
			this.tabPage2.Controls.Add(this.checkBox3);
			this.tabPage2.Controls.Add(this.checkBox4);
			this.tabPage2.Controls.Add(this.FSKLimit);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(277, 138);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// comboBox9
			// 
			this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox9.FormattingEnabled = true;
			this.comboBox9.Items.AddRange(new object[] {
   "GHz",
   "MHz",
   "KHz",
   "Hz"});
			this.comboBox9.Location = new System.Drawing.Point(223, 104);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(45, 20);
			this.comboBox9.TabIndex = 35;
			// 
			// FSKOffsetUpper
			// 
			this.FSKOffsetUpper.AutoSize = true;
			this.FSKOffsetUpper.Location = new System.Drawing.Point(8, 107);
			this.FSKOffsetUpper.Name = "FSKOffsetUpper";
			this.FSKOffsetUpper.Size = new System.Drawing.Size(137, 12);
			this.FSKOffsetUpper.TabIndex = 40;
			this.FSKOffsetUpper.Text = "Carr Freq Offset Upper";
			// 
			// numericUpDown5
			// 
			this.numericUpDown5.Location = new System.Drawing.Point(145, 104);
			this.numericUpDown5.Name = "numericUpDown5";
			this.numericUpDown5.Size = new System.Drawing.Size(63, 21);
			this.numericUpDown5.TabIndex = 34;
			this.numericUpDown5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown5_KeyUp);
			this.numericUpDown5.Leave += new System.EventHandler(this.numericUpDown5_Leave);
			// 
			// comboBox10
			// 
			this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox10.FormattingEnabled = true;
			this.comboBox10.Items.AddRange(new object[] {
   "GHz",
   "MHz",
   "KHz",
   "Hz"});
			this.comboBox10.Location = new System.Drawing.Point(223, 78);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(45, 20);
			this.comboBox10.TabIndex = 39;
			// 
			// numericUpDown6
			// 
			this.numericUpDown6.Location = new System.Drawing.Point(145, 78);
			this.numericUpDown6.Name = "numericUpDown6";
			this.numericUpDown6.Size = new System.Drawing.Size(63, 21);
			this.numericUpDown6.TabIndex = 38;
			this.numericUpDown6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown6_KeyUp);
			this.numericUpDown6.Leave += new System.EventHandler(this.numericUpDown6_Leave);
			// 
			// DeviationLower
			// 
			this.DeviationLower.AutoSize = true;
			this.DeviationLower.Location = new System.Drawing.Point(8, 81);
			this.DeviationLower.Name = "DeviationLower";
			this.DeviationLower.Size = new System.Drawing.Size(95, 12);
			this.DeviationLower.TabIndex = 37;
			this.DeviationLower.Text = "Deviation Lower";
			// 
			// comboBox11
			// 
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.Items.AddRange(new object[] {
   "GHz",
   "MHz",
   "KHz",
   "Hz"});
			this.comboBox11.Location = new System.Drawing.Point(223, 50);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(45, 20);
			this.comboBox11.TabIndex = 36;
			// 
			// DeviationUpper
			// 
			this.DeviationUpper.AutoSize = true;
			this.DeviationUpper.Location = new System.Drawing.Point(8, 53);
			this.DeviationUpper.Name = "DeviationUpper";
			this.DeviationUpper.Size = new System.Drawing.Size(95, 12);
			this.DeviationUpper.TabIndex = 32;
			this.DeviationUpper.Text = "Deviation Upper";
			// 
			// numericUpDown7
			// 
			this.numericUpDown7.Location = new System.Drawing.Point(145, 50);
			this.numericUpDown7.Name = "numericUpDown7";
			this.numericUpDown7.Size = new System.Drawing.Size(63, 21);
			this.numericUpDown7.TabIndex = 33;
			this.numericUpDown7.ValueChanged += new System.EventHandler(this.numericUpDown7_ValueChanged);
			this.numericUpDown7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown7_KeyUp);
			this.numericUpDown7.Leave += new System.EventHandler(this.numericUpDown7_Leave);
			// 
			// comboBox12
			// 
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.Items.AddRange(new object[] {
   "dBm",
   "-dBm"});
			this.comboBox12.Location = new System.Drawing.Point(223, 24);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(45, 20);
			this.comboBox12.TabIndex = 31;
			// 
			// numericUpDown8
			// 
			this.numericUpDown8.Location = new System.Drawing.Point(145, 24);
			this.numericUpDown8.Name = "numericUpDown8";
			this.numericUpDown8.Size = new System.Drawing.Size(63, 21);
			this.numericUpDown8.TabIndex = 30;
			this.numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_ValueChanged);
			this.numericUpDown8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDown8_KeyUp);
			this.numericUpDown8.Leave += new System.EventHandler(this.numericUpDown8_Leave);
			// 
			// FSKCarrierPowerUpper
			// 
			this.FSKCarrierPowerUpper.AutoSize = true;
			this.FSKCarrierPowerUpper.Location = new System.Drawing.Point(8, 27);
			this.FSKCarrierPowerUpper.Name = "FSKCarrierPowerUpper";
			this.FSKCarrierPowerUpper.Size = new System.Drawing.Size(119, 12);
			this.FSKCarrierPowerUpper.TabIndex = 29;
			this.FSKCarrierPowerUpper.Text = "Carrier Power Upper";
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Location = new System.Drawing.Point(205, 5);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(42, 16);
			this.checkBox3.TabIndex = 28;
			this.checkBox3.Text = "OFF";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Location = new System.Drawing.Point(106, 5);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(36, 16);
			this.checkBox4.TabIndex = 27;
			this.checkBox4.Text = "ON";
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
			// 
			// FSKLimit
			// 
			this.FSKLimit.AutoSize = true;
			this.FSKLimit.Location = new System.Drawing.Point(8, 5);
			this.FSKLimit.Name = "FSKLimit";
			this.FSKLimit.Size = new System.Drawing.Size(59, 12);
			this.FSKLimit.TabIndex = 26;
			this.FSKLimit.Text = "FSK/Limit";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.tabControl1);
			this.panel1.Location = new System.Drawing.Point(12, 145);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(276, 131);
			this.panel1.TabIndex = 19;
			// 
			// ConfigureForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(549, 311);
			this.Controls.Add(this.comboBox16);
			this.Controls.Add(this.ReferenceFilter);
			this.Controls.Add(this.Form2Cancel);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.comboBox13);
			this.Controls.Add(this.TriggerType);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.comboBox4);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.DemodType);
			this.Controls.Add(this.Form2OK);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.textBox5);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.FilterNum);
			this.Controls.Add(this.BT);
			this.Controls.Add(this.MeasFilter);
			this.Controls.Add(this.Length);
			this.Controls.Add(this.SymbolRate);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.CenterFreq);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigureForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Configuration";
			this.Load += new System.EventHandler(this.Form2_Load);
			this.panel2.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

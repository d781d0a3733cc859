/*
 * Shows a prompt with No, Yes and Cancel buttons and a checkbox; click handlers record the answer
 * and checkbox state in fields that callers read through getters after the dialog closes. The
 * constructor switches the thread culture before building the controls.
 */
using System;
using System.Threading;
using System.Windows.Forms;

public sealed class PromptDialog : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private Label labelHeading;
	private CheckBox checkBoxRevert;
	private Button button1;
	private Button button2;
	private Button button3;
	private PictureBox pictureBox1;
	private Panel panel1;
	private Label labelContent;
	private Label labelListHeading;
	/// <summary>
	/// Only the No and Yes handlers set this, so Cancel or closing the window leaves it at
	/// DialogResult.None.
	/// </summary>
	private DialogResult result;
	private bool dontShowAgain;


	public PromptDialog()
	{
		// Keeps the current decimal separator, so the culture from settings changes the language
		// but not number formatting.
		string decSep =Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;
		System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(Dalvefen.Framework.Grid.Properties.Settings.Default.Culture);

		ci.NumberFormat.NumberDecimalSeparator = decSep;
		Thread.CurrentThread.CurrentCulture = ci;        
		// Both cultures must be set before InitializeComponent, since ApplyResources loads the
		// localized texts for the current UI culture.
		Thread.CurrentThread.CurrentUICulture = ci;				
		InitializeComponent();
	}
	
	/// <summary>
	/// Disposes resources used by this form.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	
	/// <summary>
	/// This method is required for Windows Forms designer support.
	/// Do not change the method contents inside the source code editor. The Forms designer might
	/// not be able to load this method if it was changed manually.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromptDialog));
		this.labelHeading = new System.Windows.Forms.Label();
		this.checkBoxRevert = new System.Windows.Forms.CheckBox();
		this.button1 = new System.Windows.Forms.Button();
		this.button2 = new System.Windows.Forms.Button();
		this.button3 = new System.Windows.Forms.Button();
		this.pictureBox1 = new System.Windows.Forms.PictureBox();
		this.panel1 = new System.Windows.Forms.Panel();
		this.labelContent = new System.Windows.Forms.Label();
		this.labelListHeading = new System.Windows.Forms.Label();
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
		this.panel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// labelHeading
		// 
		this.labelHeading.AccessibleDescription = null;
		this.labelHeading.AccessibleName = null;
		resources.ApplyResources(this.labelHeading, "labelHeading");
		this.labelHeading.Font = null;
		this.labelHeading.Name = "labelHeading";
		// 
		// checkBoxRevert
		// 
		this.checkBoxRevert.AccessibleDescription = null;
		this.checkBoxRevert.AccessibleName = null;
		resources.ApplyResources(this.checkBoxRevert, "checkBoxRevert");
		this.checkBoxRevert.BackgroundImage = null;
		this.checkBoxRevert.Font = null;
		this.checkBoxRevert.Name = "checkBoxRevert";
		this.checkBoxRevert.UseVisualStyleBackColor = true;
		this.checkBoxRevert.CheckedChanged += new System.EventHandler(this.CheckBoxRevertCheckedChanged);
		// 
		// button1
		// 
		this.button1.AccessibleDescription = null;
		this.button1.AccessibleName = null;
		resources.ApplyResources(this.button1, "button1");
		this.button1.BackgroundImage = null;
		this.button1.DialogResult = System.Windows.Forms.DialogResult.No;
		this.button1.Font = null;
		this.button1.Name = "button1";
		this.button1.UseVisualStyleBackColor = true;
		this.button1.Click += new System.EventHandler(this.Button1Click);
		// 
		// button2
		// 
		this.button2.AccessibleDescription = null;
		this.button2.AccessibleName = null;
		resources.ApplyResources(this.button2, "button2");
		this.button2.BackgroundImage = null;
		this.button2.DialogResult = System.Windows.Forms.DialogResult.Yes;
		this.button2.Font = null;
		this.button2.Name = "button2";
		this.button2.UseVisualStyleBackColor = true;
		this.button2.Click += new System.EventHandler(this.Button2Click);
		// 
		// button3
		// 
		this.button3.AccessibleDescription = null;
		this.button3.AccessibleName = null;
		resources.ApplyResources(this.button3, "button3");
		this.button3.BackgroundImage = null;
		this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.button3.Font = null;
		this.button3.Name = "button3";
		this.button3.UseVisualStyleBackColor = true;
		// 
		// pictureBox1
		// 
		this.pictureBox1.AccessibleDescription = null;
		this.pictureBox1.AccessibleName = null;
		resources.ApplyResources(this.pictureBox1, "pictureBox1");
		this.pictureBox1.BackgroundImage = null;
		this.pictureBox1.Font = null;
		this.pictureBox1.Image = Resources2.GetInfo16();
		this.pictureBox1.ImageLocation = null;
		this.pictureBox1.Name = "pictureBox1";
		this.pictureBox1.TabStop = false;
		// 
		// panel1
		// 
		this.panel1.AccessibleDescription = null;
		this.panel1.AccessibleName = null;
		resources.ApplyResources(this.panel1, "panel1");
		this.panel1.BackColor = System.Drawing.Color.White;
		this.panel1.BackgroundImage = null;
		this.panel1.Controls.Add(this.button3);
		this.panel1.Controls.Add(this.button1);
		this.panel1.Controls.Add(this.button2);
		this.panel1.Font = null;
		this.panel1.Name = "panel1";
		// 
		// labelContent
		// 
		this.labelContent.AccessibleDescription = null;
		this.labelContent.AccessibleName = null;
		resources.ApplyResources(this.labelContent, "labelContent");
		this.labelContent.AutoEllipsis = true;
		this.labelContent.Font = null;
		this.labelContent.Name = "labelContent";
		// 
		// labelListHeading
		// 
		this.labelListHeading.AccessibleDescription = null;
		this.labelListHeading.AccessibleName = null;
		resources.ApplyResources(this.labelListHeading, "labelListHeading");
		this.labelListHeading.Font = null;
		this.labelListHeading.Name = "labelListHeading";
		// 
		// PromptDialog
		// 
		this.AccessibleDescription = null;
		this.AccessibleName = null;
		resources.ApplyResources(this, "$this");
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackgroundImage = null;
		this.Controls.Add(this.labelListHeading);
		this.Controls.Add(this.labelContent);
		this.Controls.Add(this.checkBoxRevert);
		this.Controls.Add(this.panel1);
		this.Controls.Add(this.pictureBox1);
		this.Controls.Add(this.labelHeading);
		this.Font = null;
		this.Name = "InfoBox";
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.ShowInTaskbar = false;
		this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
		this.panel1.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	public string GetCaption() {
		return labelHeading.Text ;
	}
	public void SetMessage(string message) {
		labelContent.Text = message;
	}
	public bool GetDontShowAgain()
	{
		return dontShowAgain;
	}
	/// <summary>
	/// Changes only the field; the checkbox is not updated.
	/// </summary>
	public void SetDontShowAgain(bool value)
	{
		dontShowAgain = value;
	}
	public DialogResult GetResult()
	{
		return result;
	}
	void Button1Click(object sender, EventArgs e)
	{
		result = DialogResult.No;
	}
	
	void Button2Click(object sender, EventArgs e)
	{
		result = DialogResult.Yes;
	}
	
	void CheckBoxRevertCheckedChanged(object sender, EventArgs e)
	{
		dontShowAgain = checkBoxRevert.Checked;
	}
}

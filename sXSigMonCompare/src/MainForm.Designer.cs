namespace sXSigMonCompare;

partial class MainForm
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.lblOriginal = new System.Windows.Forms.Label();
        this.txtOriginal = new System.Windows.Forms.TextBox();
        this.btnBrowseOriginal = new System.Windows.Forms.Button();
        this.lblChanged = new System.Windows.Forms.Label();
        this.txtChanged = new System.Windows.Forms.TextBox();
        this.btnBrowseChanged = new System.Windows.Forms.Button();
        this.btnCompare = new System.Windows.Forms.Button();
        this.lblLanguage = new System.Windows.Forms.Label();
        this.cmbLanguage = new System.Windows.Forms.ComboBox();
        this.txtReport = new System.Windows.Forms.TextBox();
        this.SuspendLayout();
        // 
        // lblOriginal
        // 
        this.lblOriginal.Location = new System.Drawing.Point(12, 15);
        this.lblOriginal.Name = "lblOriginal";
        this.lblOriginal.Size = new System.Drawing.Size(130, 20);
        // 
        // txtOriginal
        // 
        this.txtOriginal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtOriginal.Location = new System.Drawing.Point(148, 12);
        this.txtOriginal.Name = "txtOriginal";
        this.txtOriginal.Size = new System.Drawing.Size(522, 23);
        // 
        // btnBrowseOriginal
        // 
        this.btnBrowseOriginal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnBrowseOriginal.Location = new System.Drawing.Point(680, 10);
        this.btnBrowseOriginal.Name = "btnBrowseOriginal";
        this.btnBrowseOriginal.Size = new System.Drawing.Size(92, 26);
        this.btnBrowseOriginal.Click += new System.EventHandler(this.btnBrowseOriginal_Click);
        // 
        // lblChanged
        // 
        this.lblChanged.Location = new System.Drawing.Point(12, 47);
        this.lblChanged.Name = "lblChanged";
        this.lblChanged.Size = new System.Drawing.Size(130, 20);
        // 
        // txtChanged
        // 
        this.txtChanged.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtChanged.Location = new System.Drawing.Point(148, 44);
        this.txtChanged.Name = "txtChanged";
        this.txtChanged.Size = new System.Drawing.Size(522, 23);
        // 
        // btnBrowseChanged
        // 
        this.btnBrowseChanged.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btnBrowseChanged.Location = new System.Drawing.Point(680, 42);
        this.btnBrowseChanged.Name = "btnBrowseChanged";
        this.btnBrowseChanged.Size = new System.Drawing.Size(92, 26);
        this.btnBrowseChanged.Click += new System.EventHandler(this.btnBrowseChanged_Click);
        // 
        // btnCompare
        // 
        this.btnCompare.Location = new System.Drawing.Point(148, 78);
        this.btnCompare.Name = "btnCompare";
        this.btnCompare.Size = new System.Drawing.Size(120, 28);
        this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
        // 
        // lblLanguage
        // 
        this.lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.lblLanguage.Location = new System.Drawing.Point(540, 84);
        this.lblLanguage.Name = "lblLanguage";
        this.lblLanguage.Size = new System.Drawing.Size(100, 20);
        // 
        // cmbLanguage
        // 
        this.cmbLanguage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbLanguage.Location = new System.Drawing.Point(646, 80);
        this.cmbLanguage.Name = "cmbLanguage";
        this.cmbLanguage.Size = new System.Drawing.Size(126, 23);
        this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
        // 
        // txtReport
        // 
        this.txtReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.txtReport.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
        this.txtReport.Location = new System.Drawing.Point(12, 116);
        this.txtReport.Multiline = true;
        this.txtReport.Name = "txtReport";
        this.txtReport.ReadOnly = true;
        this.txtReport.ScrollBars = System.Windows.Forms.ScrollBars.Both;
        this.txtReport.Size = new System.Drawing.Size(760, 434);
        this.txtReport.WordWrap = false;
        // 
        // MainForm
        // 
        this.ClientSize = new System.Drawing.Size(784, 561);
        this.Controls.Add(this.lblOriginal);
        this.Controls.Add(this.txtOriginal);
        this.Controls.Add(this.btnBrowseOriginal);
        this.Controls.Add(this.lblChanged);
        this.Controls.Add(this.txtChanged);
        this.Controls.Add(this.btnBrowseChanged);
        this.Controls.Add(this.btnCompare);
        this.Controls.Add(this.lblLanguage);
        this.Controls.Add(this.cmbLanguage);
        this.Controls.Add(this.txtReport);
        this.Name = "MainForm";
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private System.Windows.Forms.Label lblOriginal;
    private System.Windows.Forms.TextBox txtOriginal;
    private System.Windows.Forms.Button btnBrowseOriginal;
    private System.Windows.Forms.Label lblChanged;
    private System.Windows.Forms.TextBox txtChanged;
    private System.Windows.Forms.Button btnBrowseChanged;
    private System.Windows.Forms.Button btnCompare;
    private System.Windows.Forms.Label lblLanguage;
    private System.Windows.Forms.ComboBox cmbLanguage;
    private System.Windows.Forms.TextBox txtReport;
}

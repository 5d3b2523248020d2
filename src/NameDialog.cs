using System;
using System.Windows.Forms;

/// <summary>
/// Represents a dialog that asks for a name.
/// </summary>
public sealed class NameDialog : Form
{
	#region Fields
	System.Windows.Forms.Label lblPrompt;
	System.Windows.Forms.TextBox txtName;
	System.Windows.Forms.Button btnOk;
	System.Windows.Forms.Button btnCancel;
	bool allowEmpty;
	#endregion

	#region Constructors
	/// <summary>
	/// Constructor that accepts an empty name.
	/// </summary>
	/// <param name="title">The dialog's caption.</param>
	/// <param name="prompt">The text above the box.</param>
	/// <param name="text">The box's initial text.</param>
	public NameDialog(string title, string prompt, string text) : this(title, prompt, text, true)
	{
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="title">The dialog's caption.</param>
	/// <param name="prompt">The text above the box.</param>
	/// <param name="text">The box's initial text.</param>
	/// <param name="allowEmpty">False when OK must not confirm an empty box.</param>
	public NameDialog(string title, string prompt, string text, bool allowEmpty)
	{
		InitializeComponent();

		this.Text = title;
		lblPrompt.Text = prompt;
		txtName.Text = text;
		this.allowEmpty = allowEmpty;
	}
	#endregion

	/// <summary>
	/// Generated code.
	/// </summary>
	private void InitializeComponent()
	{
		lblPrompt = new System.Windows.Forms.Label();
		txtName = new System.Windows.Forms.TextBox();
		btnOk = new System.Windows.Forms.Button();
		btnCancel = new System.Windows.Forms.Button();
		this.SuspendLayout();
		// 
		// lblPrompt
		// 
		lblPrompt.Location = new System.Drawing.Point(9, 9);
		lblPrompt.Name = "lblPrompt";
		lblPrompt.Size = new System.Drawing.Size(266, 20);
		lblPrompt.TabIndex = 0;
		// 
		// txtName
		// 
		txtName.Location = new System.Drawing.Point(12, 32);
		txtName.Name = "txtName";
		txtName.Size = new System.Drawing.Size(260, 20);
		txtName.TabIndex = 1;
		// 
		// btnOk
		// 
		btnOk.Location = new System.Drawing.Point(116, 62);
		btnOk.Name = "btnOk";
		btnOk.Size = new System.Drawing.Size(75, 23);
		btnOk.TabIndex = 2;
		btnOk.Text = "OK";
		btnOk.UseVisualStyleBackColor = true;
		btnOk.Click += new System.EventHandler(this.btnOk_Click);
		// 
		// btnCancel
		// 
		btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		btnCancel.Location = new System.Drawing.Point(197, 62);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new System.Drawing.Size(75, 23);
		btnCancel.TabIndex = 3;
		btnCancel.Text = "Cancel";
		btnCancel.UseVisualStyleBackColor = true;
		// 
		// NameDialog
		// 
		AcceptButton = btnOk;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = btnCancel;
		ClientSize = new System.Drawing.Size(284, 95);
		this.Controls.Add(lblPrompt);
		this.Controls.Add(txtName);
		this.Controls.Add(btnOk);
		this.Controls.Add(btnCancel);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = "NameDialog";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	/// <summary>
	/// Gets the name entered.
	/// </summary>
	public string GetName()
	{
		return txtName.Text;
	}

	#region Generated Handlers
	void btnOk_Click(object sender, EventArgs e)
	{
		// An empty box confirms nothing unless empty names are allowed; the dialog stays open.
		if (allowEmpty || txtName.Text.Length != 0)
		{
			DialogResult = DialogResult.OK;
		}
	}
	#endregion
}

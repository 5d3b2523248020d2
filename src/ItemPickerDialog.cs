/*
 * Asks the user to pick one item from a drop-down list under a prompt; OK and Cancel, also Enter
 * and Escape, close it with their dialog result, and the caller then reads the pick's text.
 */
using System.Collections;
using System.Windows.Forms;

/// <summary>
/// Represents a dialog that asks for one item of a list.
/// </summary>
public sealed class ItemPickerDialog : Form
{
	#region Fields
	System.Windows.Forms.Label lblPrompt;
	System.Windows.Forms.ComboBox cmbItems;
	System.Windows.Forms.Button btnOk;
	System.Windows.Forms.Button btnCancel;
	#endregion

	#region Constructors
	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="title">The dialog's caption.</param>
	/// <param name="prompt">The text above the list.</param>
	/// <param name="items">The items to choose from; the first is chosen.</param>
	public ItemPickerDialog(string title, string prompt, ArrayList items)
	{
		InitializeComponent();

		this.Text = title;
		lblPrompt.Text = prompt;
		cmbItems.Items.AddRange(items.ToArray());
		if (cmbItems.Items.Count > 0)
		{
			// Preselecting the first item means OK without touching the list still returns an
			// item.
			cmbItems.SelectedIndex = 0;
		}
	}
	#endregion

	/// <summary>
	/// Generated code.
	/// </summary>
	private void InitializeComponent()
	{
		lblPrompt = new System.Windows.Forms.Label();
		cmbItems = new System.Windows.Forms.ComboBox();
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
		// cmbItems
		// 
		cmbItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		cmbItems.Location = new System.Drawing.Point(12, 32);
		cmbItems.Name = "cmbItems";
		cmbItems.Size = new System.Drawing.Size(260, 21);
		cmbItems.TabIndex = 1;
		// 
		// btnOk
		// 
		btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
		btnOk.Location = new System.Drawing.Point(116, 62);
		btnOk.Name = "btnOk";
		btnOk.Size = new System.Drawing.Size(75, 23);
		btnOk.TabIndex = 2;
		btnOk.Text = "OK";
		btnOk.UseVisualStyleBackColor = true;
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
		// ItemPickerDialog
		// 
		AcceptButton = btnOk;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		CancelButton = btnCancel;
		ClientSize = new System.Drawing.Size(284, 95);
		this.Controls.Add(lblPrompt);
		this.Controls.Add(cmbItems);
		this.Controls.Add(btnOk);
		this.Controls.Add(btnCancel);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		MinimizeBox = false;
		this.Name = "ItemPickerDialog";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.ResumeLayout(false);
	}

	/// <summary>
	/// Gets the chosen item.
	/// </summary>
	public string GetSelectedItem()
	{
		// The DropDownList style allows only listed items, so this is one item's ToString.
		return cmbItems.SelectedItem.ToString();
	}
}

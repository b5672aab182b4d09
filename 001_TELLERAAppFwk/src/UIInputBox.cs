/*
 * A modal prompt that asks for one line of text and reports whether the user pressed OK. The
 * constructor sets the prompt label. The caller may set AllowBlank, MaxLength, PasswordChar and
 * the two character filters, then calls Prompt and reads Answer. Typed characters are filtered as
 * they arrive, and closing with OK on an empty answer is refused unless AllowBlank is set.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace TELLERA.AppFwk
{
	[System.ComponentModel.DesignerCategory("Code")]
	internal class UIInputBox : Form, IUInputBox
	{
		/// <summary>
		/// Answer starts empty, so a plain Prompt() opens with no default text.
		/// </summary>
		public UIInputBox(string pPrompt)
		{
			InitializeComponent();
			lblPrompt.Text = pPrompt;
			txtAnswer.Text = "";
		}

		public bool Prompt()
		{
			return ShowDialog() == DialogResult.OK;
		}

		public bool Prompt(string pDefault)
		{
			// The default bypasses the character filters, which act only on typed keys.
			txtAnswer.Text = pDefault;
			return ShowDialog() == DialogResult.OK;
		}

		bool FAllowBlank = false;
		public bool AllowBlank
		{
			get
			{
				return FAllowBlank;
			}
			set
			{
				FAllowBlank = value;
			}
		}

		/// <summary>
		/// When empty, any character is accepted. Otherwise only the characters listed here may be
		/// typed.
		/// </summary>
		string FAllowedCharacters = string.Empty;
		public string AllowedCharacters
		{
			get
			{
				return FAllowedCharacters;
			}
			set
			{
				FAllowedCharacters = value;
			}
		}

		/// <summary>
		/// Listed characters are rejected. This check runs after the allowed list, so a character
		/// named in both lists is rejected.
		/// </summary>
		string FDisallowedCharacters = string.Empty;
		public string DisallowedCharacters
		{
			get
			{
				return FDisallowedCharacters;
			}
			set
			{
				FDisallowedCharacters = value;
			}
		}

		public string Answer
		{
			get
			{
				return txtAnswer.Text;
			}
			set
			{
				txtAnswer.Text = value;
			}
		}

		public int MaxLength
		{
			get
			{
				return txtAnswer.MaxLength;
			}
			set
			{
				txtAnswer.MaxLength = value;
			}
		}

		public char PasswordChar
		{
			get
			{
				return txtAnswer.PasswordChar;
			}
			set
			{
				txtAnswer.PasswordChar = value;
			}
		}

		private void UIInputBox_Load(object sender, EventArgs e)
		{
			if (DesignMode) return;

			try
			{
				Icon = EGFwk.Icon;
				Text = Application.ProductName;
				btnOK.Text = ELFwk.OKButton;
				btnCancel.Text = ELFwk.CancelButton;
			}
			catch (Exception pError)
			{
				EGFwk.HandleException(pError);
			}
		}

		private void UIInputBox_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Only OK is checked, because Escape and Cancel close the form with Cancel and
				// leave Answer as it is.
				if (!FAllowBlank && DialogResult == DialogResult.OK && txtAnswer.Text == "")
				{
					EGFwk.ShowError(ELFwk.BlankAnswerError);
					e.Cancel = true;
					txtAnswer.Focus();
				}
			}
			catch (Exception pError)
			{
				EGFwk.HandleException(pError);
			}
		}

		void txtAnswer_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters such as backspace always pass, so editing works whatever the
			// filters say.
			if (char.IsControl(e.KeyChar))
				return;
			// Setting Handled drops the key. For example, with allowed "0123456789" and disallowed
			// "0", typing '5' is kept, while '0' and 'a' are dropped.
			if (!string.IsNullOrEmpty(FAllowedCharacters) && !FAllowedCharacters.ToArray().Contains(e.KeyChar))
				e.Handled = true;
			if (!string.IsNullOrEmpty(FDisallowedCharacters) && FDisallowedCharacters.ToArray().Contains(e.KeyChar))
				e.Handled = true;
		}

		/// <summary>
		/// Stays null because InitializeComponent creates no container, so Dispose only disposes
		/// the form itself.
		/// </summary>
		System.ComponentModel.IContainer components = null;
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
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.txtAnswer = new System.Windows.Forms.TextBox();
			this.lblPrompt = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(261, 77);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "&OK";
			this.btnOK.UseVisualStyleBackColor = true;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(342, 77);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// txtAnswer
			// 
			this.txtAnswer.Location = new System.Drawing.Point(15, 35);
			this.txtAnswer.Name = "txtAnswer";
			this.txtAnswer.ShortcutsEnabled = false;
			this.txtAnswer.Size = new System.Drawing.Size(402, 20);
			this.txtAnswer.TabIndex = 5;
			this.txtAnswer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAnswer_KeyPress);
			// 
			// lblPrompt
			// 
			this.lblPrompt.AutoSize = true;
			this.lblPrompt.Location = new System.Drawing.Point(12, 9);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(50, 13);
			this.lblPrompt.TabIndex = 4;
			this.lblPrompt.Text = "lblPrompt";
			// 
			// UIInputBox
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(429, 112);
			this.ControlBox = false;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtAnswer);
			this.Controls.Add(this.lblPrompt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UIInputBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "UIInputBox";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UIInputBox_FormClosing);
			this.Load += new System.EventHandler(this.UIInputBox_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private Label lblPrompt;
		private TextBox txtAnswer;
		private Button btnCancel;
		private Button btnOK;

		#region IUForm Members

		/// <summary>
		/// These explicit IUForm members forward to the Form members, in the same way as in UIForm.
		/// </summary>
		void IUForm.Close()
		{
			Close();
		}

		event EventHandler IUForm.Closed
		{
			add
			{
				Closed += value;
			}
			remove
			{
				Closed -= value;
			}
		}

		DialogResult IUForm.ShowDialog()
		{
			return ShowDialog();
		}

		DialogResult IUForm.ShowDialog(IWin32Window pOwner)
		{
			return ShowDialog(pOwner);
		}

		void IUForm.Show()
		{
			Show();
		}

		Form IUForm.MdiParent
		{
			get
			{
				return MdiParent;
			}
			set
			{
				MdiParent = value;
			}
		}

		int IUForm.Left
		{
			get
			{
				return this.Left;
			}
			set
			{
				this.Left = value;
			}
		}

		int IUForm.Top
		{
			get
			{
				return this.Top;
			}
			set
			{
				this.Top = value;
			}
		}

		int IUForm.Height
		{
			get
			{
				return this.Height;
			}
			set
			{
				this.Height = value;
			}
		}

		int IUForm.Width
		{
			get
			{
				return this.Width;
			}
			set
			{
				this.Width = value;
			}
		}

		FormWindowState IUForm.WindowState
		{
			get
			{
				return WindowState;
			}
			set
			{
				WindowState = value;
			}
		}

		#endregion
	}
}

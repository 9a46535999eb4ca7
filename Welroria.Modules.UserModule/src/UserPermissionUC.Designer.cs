using System;
using System.Drawing;

using System.ComponentModel;
using System.Windows.Forms;


namespace Welroria.Modules.UserModule
{
	public class UserPermissionUC : UserControl
	{
		public string DisplayName
		{
			get { return metroLabel8.Text; }
			set { metroLabel8.Text = value; }
		}

		public string ParameterName
		{
			get { return metroToggle7.AccessibleName; }
			set { metroToggle7.AccessibleName = value; }
		}

		public EventHandler ValueChanged
		{
			set 
			{
				metroToggle7.CheckedChanged -= value;
				metroToggle7.CheckedChanged += value;
			}
		}

		public bool Value
		{
			get { return metroToggle7.Checked; }
			set { metroToggle7.Checked = value; }
		}

		#region Component Designer generated code
		
		public UserPermissionUC()
		{
			InitializeComponent();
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

		//NOTE: The following procedure is required by the Component Designer
		//It can be modified using the Component Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
			this.metroToggle7 = new MetroFramework.Controls.MetroToggle();
			this.SuspendLayout();
			// 
			// metroLabel8
			// 
			this.metroLabel8.AccessibleDescription = "NULL";
			this.metroLabel8.AccessibleName = "";
			this.metroLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.metroLabel8.FontSize = MetroFramework.MetroLabelSize.Tall;
			this.metroLabel8.FontSizeW = 15F;
			this.metroLabel8.Location = new System.Drawing.Point(0, 0);
			this.metroLabel8.Name = "metroLabel8";
			this.metroLabel8.Size = new System.Drawing.Size(314, 42);
			this.metroLabel8.TabIndex = 31;
			this.metroLabel8.Text = "Çıkış işleminde stok kontrolü : ";
			this.metroLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// metroToggle7
			// 
			this.metroToggle7.AccessibleName = "";
			this.metroToggle7.DisplayStatus = false;
			this.metroToggle7.Dock = System.Windows.Forms.DockStyle.Right;
			this.metroToggle7.Location = new System.Drawing.Point(314, 0);
			this.metroToggle7.Name = "metroToggle7";
			this.metroToggle7.Size = new System.Drawing.Size(227, 42);
			this.metroToggle7.TabIndex = 32;
			this.metroToggle7.Text = "Off";
			this.metroToggle7.UseSelectable = true;
			this.metroToggle7.UseStyleColors = true;
			// 
			// PermissionUC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.metroLabel8);
			this.Controls.Add(this.metroToggle7);
			this.Name = "PermissionUC";
			this.Size = new System.Drawing.Size(541, 42);
			this.ResumeLayout(false);
		}

		private MetroFramework.Controls.MetroLabel metroLabel8;
		private MetroFramework.Controls.MetroToggle metroToggle7;
		private IContainer components;
		#endregion

	}
}

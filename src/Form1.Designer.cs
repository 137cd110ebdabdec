using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FindMyResultPercentage
{
    public partial class Form1 : Form
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.Button1 = new Button();
            this.Button1.Click += new EventHandler(Button1_Click);
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.TextBox1 = new TextBox();
            this.TextBox1.TextChanged += new EventHandler(TextBox1_TextChanged);
            this.TextBox1.KeyDown += new KeyEventHandler(TextBox1_KeyDown);
            this.Label3 = new Label();
            this.Label4 = new Label();
            this.TextBox2 = new TextBox();
            this.TextBox2.TextChanged += new EventHandler(TextBox2_TextChanged);
            this.TextBox2.KeyDown += new KeyEventHandler(TextBox2_KeyDown);
            this.Label5 = new Label();
            this.Timer1 = new System.Windows.Forms.Timer(components);
            this.Timer1.Tick += new EventHandler(Timer1_Tick);
            this.Label6 = new Label();
            this.Button2 = new Button();
            this.Button2.Click += new EventHandler(Button2_Click);
            this.Label7 = new Label();
            this.SuspendLayout();
            // 
            // Button1
            // 
            this.Button1.BackColor = Color.Red;
            this.Button1.Cursor = Cursors.Hand;
            this.Button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Button1.FlatStyle = FlatStyle.Flat;
            this.Button1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Button1.ForeColor = SystemColors.ButtonHighlight;
            this.Button1.Location = new Point(594, 12);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(63, 28);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "X";
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Olive;
            this.Label1.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = Color.White;
            this.Label1.Location = new Point(-61, 29);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(486, 31);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "               Find My Result Percentage";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Purple;
            this.Label2.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = Color.White;
            this.Label2.Location = new Point(-61, 75);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(319, 25);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "               Developer by Ixvevo";
            // 
            // TextBox1
            // 
            this.TextBox1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox1.Location = new Point(51, 235);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(119, 26);
            this.TextBox1.TabIndex = 3;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = Color.White;
            this.Label3.Location = new Point(219, 210);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(100, 18);
            this.Label3.TabIndex = 4;
            this.Label3.Text = "Enter Marks";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = Color.White;
            this.Label4.Location = new Point(48, 210);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(98, 18);
            this.Label4.TabIndex = 6;
            this.Label4.Text = "Total Marks";
            // 
            // TextBox2
            // 
            this.TextBox2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TextBox2.Location = new Point(222, 235);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new Size(119, 26);
            this.TextBox2.TabIndex = 5;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.BackColor = Color.Black;
            this.Label5.BorderStyle = BorderStyle.FixedSingle;
            this.Label5.Font = new Font("Microsoft Sans Serif", 36f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label5.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Label5.Location = new Point(418, 215);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(154, 57);
            this.Label5.TabIndex = 7;
            this.Label5.Text = "100%";
            this.Label5.Visible = false;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.BackColor = Color.Black;
            this.Label6.BorderStyle = BorderStyle.FixedSingle;
            this.Label6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label6.ForeColor = Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Label6.Location = new Point(418, 181);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(69, 22);
            this.Label6.TabIndex = 8;
            this.Label6.Text = "Total is";
            this.Label6.Visible = false;
            // 
            // Button2
            // 
            this.Button2.BackColor = Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Button2.Cursor = Cursors.Hand;
            this.Button2.FlatStyle = FlatStyle.Popup;
            this.Button2.ForeColor = Color.White;
            this.Button2.Location = new Point(576, 333);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(85, 29);
            this.Button2.TabIndex = 9;
            this.Button2.Text = "cheak update";
            this.Button2.UseVisualStyleBackColor = false;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = Color.Silver;
            this.Label7.Location = new Point(431, 44);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(42, 16);
            this.Label7.TabIndex = 11;
            this.Label7.Text = "V 2.0";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(666, 368);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Form1";
            this.Opacity = 0.9;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Find My Result Percentage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button1 = value;
            }
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        private Label _Label3;

        internal virtual Label Label3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private Label _Label4;

        internal virtual Label Label4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private TextBox _TextBox2;

        internal virtual TextBox TextBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox2 = value;
            }
        }

        private Label _Label5;

        internal virtual Label Label5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private System.Windows.Forms.Timer _Timer1;

        internal virtual System.Windows.Forms.Timer Timer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }

        private Label _Label6;

        internal virtual Label Label6
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button2 = value;
            }
        }

        private Label _Label7;

        internal virtual Label Label7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }
    }
}

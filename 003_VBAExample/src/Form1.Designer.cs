using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CommandsPD4I;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace VBAExample;

[DesignerGenerated()]
public partial class Form1 : Form
{
    private static ArrayList __ENCList = new ArrayList();

    private IContainer components;

    [DebuggerNonUserCode()]
    public Form1()
    {
        lock (__ENCList)
            __ENCList.Add(new WeakReference(this));
        InitializeComponent();
    }

    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components is not null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        this.Button1 = new System.Windows.Forms.Button();
        this.Button2 = new System.Windows.Forms.Button();
        this.Button3 = new System.Windows.Forms.Button();
        this.TextBox1 = new System.Windows.Forms.TextBox();
        this.Label1 = new System.Windows.Forms.Label();
        this.TextBox2 = new System.Windows.Forms.TextBox();
        this.Label2 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // Button1
        // 
        this.Button1.Location = new System.Drawing.Point(53, 136);
        this.Button1.Name = "Button1";
        this.Button1.Size = new System.Drawing.Size(110, 23);
        this.Button1.TabIndex = 0;
        this.Button1.Text = "start Pos Mode";
        this.Button1.UseVisualStyleBackColor = true;
        // 
        // Button2
        // 
        this.Button2.Location = new System.Drawing.Point(53, 172);
        this.Button2.Name = "Button2";
        this.Button2.Size = new System.Drawing.Size(110, 23);
        this.Button2.TabIndex = 1;
        this.Button2.Text = "Start velocity Mode";
        this.Button2.UseVisualStyleBackColor = true;
        // 
        // Button3
        // 
        this.Button3.Location = new System.Drawing.Point(53, 232);
        this.Button3.Name = "Button3";
        this.Button3.Size = new System.Drawing.Size(110, 23);
        this.Button3.TabIndex = 2;
        this.Button3.Text = "Stop";
        this.Button3.UseVisualStyleBackColor = true;
        // 
        // TextBox1
        // 
        this.TextBox1.Location = new System.Drawing.Point(53, 38);
        this.TextBox1.Name = "TextBox1";
        this.TextBox1.Size = new System.Drawing.Size(100, 20);
        this.TextBox1.TabIndex = 3;
        this.TextBox1.Text = "COM1";
        // 
        // Label1
        // 
        this.Label1.AutoSize = true;
        this.Label1.Location = new System.Drawing.Point(178, 41);
        this.Label1.Name = "Label1";
        this.Label1.Size = new System.Drawing.Size(46, 13);
        this.Label1.TabIndex = 4;
        this.Label1.Text = "Comport";
        // 
        // TextBox2
        // 
        this.TextBox2.Location = new System.Drawing.Point(53, 75);
        this.TextBox2.Name = "TextBox2";
        this.TextBox2.Size = new System.Drawing.Size(100, 20);
        this.TextBox2.TabIndex = 5;
        this.TextBox2.Text = "19200";
        // 
        // Label2
        // 
        this.Label2.AutoSize = true;
        this.Label2.Location = new System.Drawing.Point(178, 79);
        this.Label2.Name = "Label2";
        this.Label2.Size = new System.Drawing.Size(50, 13);
        this.Label2.TabIndex = 6;
        this.Label2.Text = "Baudrate";
        // 
        // Form1
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(292, 345);
        this.Controls.Add(this.Label2);
        this.Controls.Add(this.TextBox2);
        this.Controls.Add(this.Label1);
        this.Controls.Add(this.TextBox1);
        this.Controls.Add(this.Button3);
        this.Controls.Add(this.Button2);
        this.Controls.Add(this.Button1);
        this.Name = "Form1";
        this.Text = "Example";
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private Button _Button1;

    internal virtual Button Button1
    {
        [DebuggerNonUserCode()]
        get
        {
            return _Button1;
        }

        [DebuggerNonUserCode()]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_Button1 is not null)
            {
                _Button1.Click -= button1_Click;
            }

            _Button1 = value;
            if (_Button1 is not null)
            {
                _Button1.Click += button1_Click;
            }
        }
    }

    private Button _Button2;

    internal virtual Button Button2
    {
        [DebuggerNonUserCode()]
        get
        {
            return _Button2;
        }

        [DebuggerNonUserCode()]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_Button2 is not null)
            {
                _Button2.Click -= button2_Click;
            }

            _Button2 = value;
            if (_Button2 is not null)
            {
                _Button2.Click += button2_Click;
            }
        }
    }

    private Button _Button3;

    internal virtual Button Button3
    {
        [DebuggerNonUserCode()]
        get
        {
            return _Button3;
        }

        [DebuggerNonUserCode()]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_Button3 is not null)
            {
                _Button3.Click -= button3_Click;
            }

            _Button3 = value;
            if (_Button3 is not null)
            {
                _Button3.Click += button3_Click;
            }
        }
    }

    private TextBox _TextBox1;

    internal virtual TextBox TextBox1
    {
        [DebuggerNonUserCode()]
        get
        {
            return _TextBox1;
        }

        [DebuggerNonUserCode()]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _TextBox1 = value;
        }
    }

    private Label _Label1;

    internal virtual Label Label1
    {
        [DebuggerNonUserCode()]
        get
        {
            return _Label1;
        }

        [DebuggerNonUserCode()]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label1 = value;
        }
    }

    private TextBox _TextBox2;

    internal virtual TextBox TextBox2
    {
        [DebuggerNonUserCode()]
        get
        {
            return _TextBox2;
        }

        [DebuggerNonUserCode()]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _TextBox2 = value;
        }
    }

    private Label _Label2;

    internal virtual Label Label2
    {
        [DebuggerNonUserCode()]
        get
        {
            return _Label2;
        }

        [DebuggerNonUserCode()]
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label2 = value;
        }
    }
}

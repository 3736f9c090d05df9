/*
 * Gives a two-way text conversion window around Hardware.Encode and Hardware.Decode: the encode
 * button reads the upper box and writes the result to the lower box, and the decode button does
 * the reverse. Each handler clears its output box first, and if the call throws, it shows the
 * exception message there instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Winner.Framework.Encrypt.Tool
{
    public class HardwareForm : Form
    {
        private IContainer components;

        private Button but_Encode;

        private Button but_Decode;

        private RichTextBox txb_EncodeText;

        private RichTextBox txb_DecodeText;

        public HardwareForm()
        {
            this.InitializeComponent();
        }

        private void but_Encode_Click(object sender, EventArgs e)
        {
            txb_DecodeText.Text = string.Empty;
            try
            {
                txb_DecodeText.Text = Hardware.Encode(txb_EncodeText.Text);
            }
            catch (Exception ex)
            {
                txb_DecodeText.Text = ex.Message;
            }
        }

        private void but_Decode_Click(object sender, EventArgs e)
        {
            txb_EncodeText.Text = string.Empty;
            try
            {
                // Mirror of the encode handler, reading the lower box and writing the upper one.
                txb_EncodeText.Text = Hardware.Decode(txb_DecodeText.Text);
            }
            catch (Exception ex)
            {
                txb_EncodeText.Text = ex.Message;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and the check skips
            // disposing it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.but_Encode = new System.Windows.Forms.Button();
            this.but_Decode = new System.Windows.Forms.Button();
            this.txb_EncodeText = new System.Windows.Forms.RichTextBox();
            this.txb_DecodeText = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // but_Encode
            this.but_Encode.Location = new System.Drawing.Point(41, 156);
            this.but_Encode.Name = "but_Encode";
            this.but_Encode.Size = new System.Drawing.Size(222, 47);
            this.but_Encode.TabIndex = 10;
            this.but_Encode.Text = "加 密 ↓";
            this.but_Encode.UseVisualStyleBackColor = true;
            this.but_Encode.Click += new System.EventHandler(this.but_Encode_Click);
            // but_Decode
            this.but_Decode.Location = new System.Drawing.Point(330, 156);
            this.but_Decode.Name = "but_Decode";
            this.but_Decode.Size = new System.Drawing.Size(222, 47);
            this.but_Decode.TabIndex = 10;
            this.but_Decode.Text = "解 密 ↑";
            this.but_Decode.UseVisualStyleBackColor = true;
            this.but_Decode.Click += new System.EventHandler(this.but_Decode_Click);
            // txb_EncodeText
            this.txb_EncodeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_EncodeText.Location = new System.Drawing.Point(41, 30);
            this.txb_EncodeText.Name = "txb_EncodeText";
            this.txb_EncodeText.Size = new System.Drawing.Size(511, 120);
            this.txb_EncodeText.TabIndex = 11;
            this.txb_EncodeText.Text = "";
            // txb_DecodeText
            this.txb_DecodeText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txb_DecodeText.Location = new System.Drawing.Point(41, 209);
            this.txb_DecodeText.Name = "txb_DecodeText";
            this.txb_DecodeText.Size = new System.Drawing.Size(511, 120);
            this.txb_DecodeText.TabIndex = 11;
            this.txb_DecodeText.Text = "";
            // HardwareForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 351);
            this.Controls.Add(this.txb_DecodeText);
            this.Controls.Add(this.txb_EncodeText);
            this.Controls.Add(this.but_Decode);
            this.Controls.Add(this.but_Encode);
            this.Name = "HardwareForm";
            this.Text = "硬加密";
            this.ResumeLayout(false);

        }
    }
}

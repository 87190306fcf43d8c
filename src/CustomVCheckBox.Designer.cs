using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class CustomVCheckBox
{
    private IContainer components = null;
    private PictureBox imgGlyph;
    private TransparentFlowPanel fpCheckBox;
    private Label lText;

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.fpCheckBox = new TransparentFlowPanel();
        this.imgGlyph = new System.Windows.Forms.PictureBox();
        this.lText = new System.Windows.Forms.Label();
        this.fpCheckBox.SuspendLayout();
        (this.imgGlyph as ISupportInitialize).BeginInit();
        this.SuspendLayout();
        // 
        // fpCheckBox
        // 
        this.fpCheckBox.AutoSize = true;
        this.fpCheckBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.fpCheckBox.BackColor = System.Drawing.Color.Transparent;
        this.fpCheckBox.Controls.Add(this.imgGlyph);
        this.fpCheckBox.Controls.Add(this.lText);
        this.fpCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.fpCheckBox.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.fpCheckBox.Location = new System.Drawing.Point(0, 0);
        this.fpCheckBox.Name = "fpCheckBox";
        this.fpCheckBox.Size = new System.Drawing.Size(68, 38);
        this.fpCheckBox.TabIndex = 1;
        this.fpCheckBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lText_MouseDown);
        this.fpCheckBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lText_MouseUp);
        // 
        // imgGlyph
        // 
        this.imgGlyph.BackColor = System.Drawing.Color.Transparent;
        this.imgGlyph.Image = ImageResources.CheckboxCheck2();
        this.imgGlyph.Location = new System.Drawing.Point(0, 0);
        this.imgGlyph.Margin = new System.Windows.Forms.Padding(0);
        this.imgGlyph.Name = "imgGlyph";
        this.imgGlyph.Size = new System.Drawing.Size(20, 20);
        this.imgGlyph.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
        this.imgGlyph.TabIndex = 0;
        this.imgGlyph.TabStop = false;
        this.imgGlyph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lText_MouseDown);
        this.imgGlyph.MouseEnter += new System.EventHandler(this.imgGlyph_MouseEnter);
        this.imgGlyph.MouseLeave += new System.EventHandler(this.imgGlyph_MouseLeave);
        this.imgGlyph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lText_MouseUp);
        // 
        // lText
        // 
        this.lText.AutoSize = true;
        this.lText.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lText.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lText.ForeColor = System.Drawing.Color.White;
        this.lText.Location = new System.Drawing.Point(0, 20);
        this.lText.Margin = new System.Windows.Forms.Padding(0);
        this.lText.Name = "lText";
        this.lText.Size = new System.Drawing.Size(68, 18);
        this.lText.TabIndex = 1;
        this.lText.Text = "Some text";
        this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lText_MouseDown);
        this.lText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lText_MouseUp);
        // 
        // CustomVCheckBox
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.Controls.Add(this.fpCheckBox);
        this.Name = "CustomVCheckBox";
        this.Size = new System.Drawing.Size(68, 38);
        this.Load += new System.EventHandler(this.CustomVCheckBox_Load);
        this.fpCheckBox.ResumeLayout(false);
        this.fpCheckBox.PerformLayout();
        (this.imgGlyph as ISupportInitialize).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

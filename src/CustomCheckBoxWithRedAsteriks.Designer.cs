using System;
using System.ComponentModel;
using System.Windows.Forms;

public partial class CustomCheckBoxWithRedAsteriks
{
    private IContainer components = null;
    private PictureBox imgGlyph;
    private TransparentTablePanel transparentTablePanel1;
    private TransparentLabel lText;

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.transparentTablePanel1 = new TransparentTablePanel();
        this.lText = new TransparentLabel();
        this.imgGlyph = new System.Windows.Forms.PictureBox();
        this.transparentTablePanel1.SuspendLayout();
        (this.imgGlyph as ISupportInitialize).BeginInit();
        this.SuspendLayout();
        // 
        // transparentTablePanel1
        // 
        this.transparentTablePanel1.AutoSize = true;
        this.transparentTablePanel1.ColumnCount = 2;
        this.transparentTablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.transparentTablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.transparentTablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.transparentTablePanel1.Controls.Add(this.lText, 1, 0);
        this.transparentTablePanel1.Controls.Add(this.imgGlyph, 0, 0);
        this.transparentTablePanel1.Location = new System.Drawing.Point(0, 0);
        this.transparentTablePanel1.Margin = new System.Windows.Forms.Padding(0);
        this.transparentTablePanel1.Name = "transparentTablePanel1";
        this.transparentTablePanel1.RowCount = 1;
        this.transparentTablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.transparentTablePanel1.Size = new System.Drawing.Size(210, 25);
        this.transparentTablePanel1.TabIndex = 3;
        // 
        // lText
        // 
        this.lText.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lText.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.lText.ForeColor = System.Drawing.Color.White;
        this.lText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lText.Location = new System.Drawing.Point(15, 3);
        this.lText.Margin = new System.Windows.Forms.Padding(0);
        this.lText.Name = "lText";
        this.lText.Size = new System.Drawing.Size(195, 18);
        this.lText.TabIndex = 3;
        this.lText.Text = "Some text";
        this.lText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgGlyph_MouseDown);
        this.lText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.imgGlyph_MouseUp);
        // 
        // imgGlyph
        // 
        this.imgGlyph.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.imgGlyph.BackColor = System.Drawing.Color.Transparent;
        this.imgGlyph.Image = ImageResources.CheckboxCheck2();
        this.imgGlyph.Location = new System.Drawing.Point(0, 7);
        this.imgGlyph.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
        this.imgGlyph.Name = "imgGlyph";
        this.imgGlyph.Size = new System.Drawing.Size(15, 15);
        this.imgGlyph.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.imgGlyph.TabIndex = 0;
        this.imgGlyph.TabStop = false;
        this.imgGlyph.MouseDown += new System.Windows.Forms.MouseEventHandler(this.imgGlyph_MouseDown);
        this.imgGlyph.MouseEnter += new System.EventHandler(this.imgGlyph_MouseEnter);
        this.imgGlyph.MouseLeave += new System.EventHandler(this.imgGlyph_MouseLeave);
        this.imgGlyph.MouseUp += new System.Windows.Forms.MouseEventHandler(this.imgGlyph_MouseUp);
        // 
        // CustomCheckBoxWithRedAsteriks
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoSize = true;
        this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
        this.Controls.Add(this.transparentTablePanel1);
        this.Margin = new System.Windows.Forms.Padding(0);
        this.Name = "CustomCheckBoxWithRedAsteriks";
        this.Size = new System.Drawing.Size(210, 26);
        this.Load += new System.EventHandler(this.CustomCheckBoxWithRedAsteriks_Load);
        this.transparentTablePanel1.ResumeLayout(false);
        this.transparentTablePanel1.PerformLayout();
        (this.imgGlyph as ISupportInitialize).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

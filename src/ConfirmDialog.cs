/*
 * A fixed-size yes/no dialog. The caller passes a title and a message, then reads DialogResult,
 * which is Yes or No after a button click and Cancel if the dialog is closed another way.
 */
using System;
using System.Windows.Forms;

public sealed class ConfirmDialog : Form {
   private System.ComponentModel.IContainer components;
   private Label messageLabel;
   private Button yesButton;
   private Button noButton;
   private string title;
   private string message;

   public ConfirmDialog(string title, string message) {
      this.title = title;
      this.message = message;
      this.InitializeComponent();
      // This must follow InitializeComponent, which sets both texts from StringTable and would
      // overwrite these.
      this.Text = title;
      this.messageLabel.Text = message;
   }

   protected override void Dispose(bool disposing) {
      if (disposing && this.components != null) {
         this.components.Dispose();
      }

      base.Dispose(disposing);
   }

   private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmDialog));
      this.messageLabel = new Label();
      this.yesButton = new Button();
      this.noButton = new Button();
      this.SuspendLayout();
      this.messageLabel.Font = new System.Drawing.Font(StringTable.Get(-515965515), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
      this.messageLabel.Location = new System.Drawing.Point(7, 13);
      this.messageLabel.Name = StringTable.Get(-515965677);
      this.messageLabel.Size = new System.Drawing.Size(334, 50);
      this.messageLabel.TabIndex = 0;
      this.messageLabel.Text = StringTable.Get(-515965677);
      this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.yesButton.Font = new System.Drawing.Font(StringTable.Get(-515965515), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
      this.yesButton.Location = new System.Drawing.Point(87, 78);
      this.yesButton.Name = StringTable.Get(-515965550);
      this.yesButton.Size = new System.Drawing.Size(82, 31);
      this.yesButton.TabIndex = 1;
      this.yesButton.Text = StringTable.Get(-515980088);
      this.yesButton.UseVisualStyleBackColor = true;
      this.yesButton.Click += this.YesButtonClick;
      this.noButton.Font = new System.Drawing.Font(StringTable.Get(-515965515), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
      this.noButton.Location = new System.Drawing.Point(179, 78);
      this.noButton.Name = StringTable.Get(-515974524);
      this.noButton.Size = new System.Drawing.Size(82, 31);
      this.noButton.TabIndex = 2;
      this.noButton.Text = StringTable.Get(-515980090);
      this.noButton.UseVisualStyleBackColor = true;
      this.noButton.Click += this.NoButtonClick;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(348, 123);
      this.Controls.Add(this.noButton);
      this.Controls.Add(this.yesButton);
      this.Controls.Add(this.messageLabel);
      this.FormBorderStyle = FormBorderStyle.FixedSingle;
      this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.Get(-515975175));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = StringTable.Get(-515978435);
      this.Text = StringTable.Get(-515978435);
      this.ResumeLayout(false);
   }

   private void YesButtonClick(object sender, EventArgs e) {
      this.DialogResult = DialogResult.Yes;
      this.Close();
   }

   private void NoButtonClick(object sender, EventArgs e) {
      this.DialogResult = DialogResult.No;
      this.Close();
   }
}

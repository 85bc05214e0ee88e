/*
 * Borderless dialog showing the controller's required count (1 to 14) and auto-play flag; OK
 * writes both back, while the close button closes with Cancel and writes nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
public sealed class SettingsForm : Form
{
    private IContainer components;
    private NumericUpDown countUpDown;
    private Label countLabel;
    private Button okButton;
    private Panel mainPanel;
    private CheckBox autoPlayCheckBox;
    private Button closeButton;

    private PlayerController controller;
    public SettingsForm(PlayerController playerController)
    {
        controller = playerController;
        InitializeComponent();
        // A stored count of 1 is raised to 2 in the controller before display, so even a cancelled
        // dialog leaves 2 stored. A count outside 1 to 14, such as 0 or 15, would make the Value
        // assignment below throw.
        if (controller.GetRequiredCount() == 1)
        {
            controller.SetRequiredCount(2);
        }
        countUpDown.Value = controller.GetRequiredCount();
        autoPlayCheckBox.Checked = controller.IsAutoPlay();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
        countUpDown = new NumericUpDown();
        countLabel = new Label();
        okButton = new Button();
        mainPanel = new Panel();
        closeButton = new Button();
        autoPlayCheckBox = new CheckBox();
        ((ISupportInitialize)countUpDown).BeginInit();
        mainPanel.SuspendLayout();
        SuspendLayout();

        countUpDown.BackColor = Color.FromArgb(231, 234, 255);
        countUpDown.Font = new Font(StringTable.Get(-515965515), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
        countUpDown.Location = new Point(315, 18);
        countUpDown.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
        countUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        countUpDown.Name = StringTable.Get(-515978551);
        countUpDown.Size = new Size(65, 29);
        countUpDown.TabIndex = 0;
        countUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });

        countLabel.AutoSize = true;
        countLabel.Font = new Font(StringTable.Get(-515965515), 15.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
        countLabel.ForeColor = Color.FromArgb(22, 30, 37);
        countLabel.Location = new Point(28, 20);
        countLabel.Name = StringTable.Get(-515965677);
        countLabel.Size = new Size(289, 25);
        countLabel.TabIndex = 1;
        countLabel.Text = StringTable.Get(-515978948);

        okButton.BackColor = Color.FromArgb(183, 215, 242);
        okButton.FlatStyle = FlatStyle.Flat;
        okButton.Font = new Font(StringTable.Get(-515965515), 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
        okButton.Location = new Point(135, 98);
        okButton.Name = StringTable.Get(-515965550);
        okButton.Size = new Size(143, 31);
        okButton.TabIndex = 2;
        okButton.Text = StringTable.Get(-515978980);
        okButton.UseVisualStyleBackColor = false;
        okButton.Click += new EventHandler(OkButton_Click);

        mainPanel.BackColor = Color.FromArgb(163, 185, 222);
        mainPanel.BorderStyle = BorderStyle.Fixed3D;
        mainPanel.Controls.Add(closeButton);
        mainPanel.Controls.Add(autoPlayCheckBox);
        mainPanel.Controls.Add(countUpDown);
        mainPanel.Controls.Add(countLabel);
        mainPanel.Controls.Add(okButton);
        mainPanel.Location = new Point(2, 2);
        mainPanel.Name = StringTable.Get(-515965443);
        mainPanel.Size = new Size(416, 144);
        mainPanel.TabIndex = 3;

        closeButton.BackgroundImage = (Image)resources.GetObject(StringTable.Get(-515975580));
        closeButton.BackgroundImageLayout = ImageLayout.Center;
        closeButton.FlatStyle = FlatStyle.Flat;
        closeButton.ForeColor = SystemColors.Desktop;
        closeButton.Location = new Point(389, 1);
        closeButton.Name = StringTable.Get(-515965464);
        closeButton.Size = new Size(22, 21);
        closeButton.TabIndex = 74;
        closeButton.UseVisualStyleBackColor = true;
        closeButton.Click += new EventHandler(CloseButton_Click);

        autoPlayCheckBox.AutoSize = true;
        autoPlayCheckBox.Font = new Font(StringTable.Get(-515965657), 9f, FontStyle.Bold, GraphicsUnit.Point, 238);
        autoPlayCheckBox.Location = new Point(150, 58);
        autoPlayCheckBox.Name = StringTable.Get(-515975814);
        autoPlayCheckBox.Size = new Size(112, 19);
        autoPlayCheckBox.TabIndex = 73;
        autoPlayCheckBox.Text = StringTable.Get(-515975830);
        autoPlayCheckBox.UseVisualStyleBackColor = true;

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(63, 85, 122);
        ClientSize = new Size(420, 148);
        Controls.Add(mainPanel);
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.Get(-515979001);
        ShowInTaskbar = false;
        ((ISupportInitialize)countUpDown).EndInit();
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        ResumeLayout(false);
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        controller.SetRequiredCount((int)countUpDown.Value);
        controller.SetAutoPlay(autoPlayCheckBox.Checked);
        DialogResult = DialogResult.OK;
        Close();
    }

    private void CloseButton_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }
}

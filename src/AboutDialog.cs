/*
 * A borderless window that is hidden from the taskbar, with a painted gradient background, labels,
 * image panels and two buttons. The close button only closes it. The start button closes it and
 * then queues a modal TitleForm over the GameForm given to the constructor. That GameForm is the
 * only state beyond the designer-built controls. It serves both as the target for marshaling the
 * follow-up call and as the owner of the new dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public sealed class AboutDialog : Form
{
	public AboutDialog(GameForm gameForm)
	{
		this.gameForm = gameForm;
		InitializeComponent();
	}

	private void OnCloseClick(object sender, EventArgs e)
	{
		Close();
	}

	private void OnStartClick(object sender, EventArgs e)
	{
		Close();
		// BeginInvoke posts ShowTitleForm to gameForm's message loop, so it runs only after this
		// click handler has returned. The new modal dialog is therefore not opened from inside the
		// handler of the window being closed.
		gameForm.BeginInvoke(new ActionCallback(ShowTitleForm));
	}

	private void ShowTitleForm()
	{
		TitleForm titleForm = new TitleForm(gameForm)
		{
			StartPosition = FormStartPosition.CenterParent
		};
		// ShowDialog blocks until TitleForm closes. A form shown modally is not disposed when it
		// closes, which is why Dispose follows.
		titleForm.ShowDialog(gameForm);
		titleForm.Dispose();
	}

	private void OnParentChanged(object sender, EventArgs e)
	{
	}

	private void OnPaintBackground(object sender, PaintEventArgs e)
	{
		// With a 90 degree angle the colour depends only on y, running from the lighter colour at
		// the top to the darker one at Height. The brush rectangle's horizontal offset of Width /
		// 2 therefore does not change what the full-width fill shows.
		LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Rectangle(Width / 2, 0, Width, Height), Color.FromArgb(220, 130, 160, 200), Color.FromArgb(210, 40, 70, 110), 90f);
		e.Graphics.FillRectangle(linearGradientBrush, new Rectangle(0, 0, Width, Height));
		// A new brush is created on every Paint event, so each one is disposed here.
		linearGradientBrush.Dispose();
	}

	protected override void Dispose(bool disposing)
	{
		// The only entry in components is toolTip, the one object constructed with it; child
		// controls are disposed by the base Form.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// The layout is mirrored about the centre. Each right-side panel's x equals 576 minus the left
	/// one's x minus its width, for example 576 - 29 - 6 = 541 for the outermost bars. Every bar
	/// and icon panel ends at y 111, so they share a baseline.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AboutDialog));
		startButton = new Button();
		titleLabel = new Label();
		toolTip = new ToolTip(components);
		subtitleLabel = new Label();
		infoLabel = new Label();
		closeButton = new Button();
		leftIconPanel = new Panel();
		leftBar1 = new Panel();
		leftBar2 = new Panel();
		rightIconPanel = new Panel();
		leftBar3 = new Panel();
		leftBar4 = new Panel();
		leftBar5 = new Panel();
		leftBar6 = new Panel();
		leftBar7 = new Panel();
		rightBar7 = new Panel();
		rightBar6 = new Panel();
		rightBar5 = new Panel();
		rightBar4 = new Panel();
		rightBar3 = new Panel();
		rightBar2 = new Panel();
		rightBar1 = new Panel();
		SuspendLayout();
		startButton.BackColor = Color.FromArgb(184, 209, 243);
		startButton.FlatStyle = FlatStyle.Flat;
		startButton.Font = new Font(StringTable.pw(-515965515), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		startButton.ForeColor = Color.FromArgb(13, 45, 74);
		startButton.Location = new Point(205, 118);
		startButton.Name = StringTable.pw(-515965550);
		startButton.Size = new Size(166, 35);
		startButton.TabIndex = 44;
		startButton.Text = StringTable.pw(-515973854);
		startButton.UseVisualStyleBackColor = false;
		startButton.Click += OnStartClick;
		titleLabel.AutoSize = true;
		titleLabel.BackColor = Color.Transparent;
		titleLabel.Font = new Font(StringTable.pw(-515965657), 24f, FontStyle.Bold, GraphicsUnit.Point, 238);
		titleLabel.ForeColor = Color.FromArgb(17, 24, 53);
		titleLabel.Location = new Point(205, 11);
		titleLabel.Name = StringTable.pw(-515965677);
		titleLabel.Size = new Size(166, 37);
		titleLabel.TabIndex = 41;
		titleLabel.Text = StringTable.pw(-515977144);
		subtitleLabel.AutoSize = true;
		subtitleLabel.BackColor = Color.Transparent;
		subtitleLabel.Font = new Font(StringTable.pw(-515965515), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 238);
		subtitleLabel.ForeColor = Color.FromArgb(0, 45, 72);
		subtitleLabel.Location = new Point(205, 61);
		subtitleLabel.Name = StringTable.pw(-515977032);
		subtitleLabel.Size = new Size(167, 16);
		subtitleLabel.TabIndex = 43;
		subtitleLabel.Text = StringTable.pw(-515978912);
		infoLabel.AutoSize = true;
		infoLabel.BackColor = Color.Transparent;
		infoLabel.Location = new Point(200, 84);
		infoLabel.Name = StringTable.pw(-515965598);
		infoLabel.Size = new Size(177, 13);
		infoLabel.TabIndex = 62;
		infoLabel.Text = StringTable.pw(-515978941);
		closeButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515974502));
		closeButton.BackgroundImageLayout = ImageLayout.Center;
		closeButton.FlatStyle = FlatStyle.Flat;
		closeButton.ForeColor = SystemColors.Desktop;
		closeButton.Location = new Point(550, 5);
		closeButton.Name = StringTable.pw(-515974524);
		closeButton.Size = new Size(22, 21);
		closeButton.TabIndex = 61;
		toolTip.SetToolTip(closeButton, StringTable.pw(-515977107));
		closeButton.UseVisualStyleBackColor = true;
		closeButton.Click += OnCloseClick;
		leftIconPanel.BackColor = Color.Transparent;
		leftIconPanel.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515978855));
		leftIconPanel.BackgroundImageLayout = ImageLayout.Zoom;
		leftIconPanel.Location = new Point(138, 64);
		leftIconPanel.Name = StringTable.pw(-515978757);
		leftIconPanel.Size = new Size(41, 47);
		leftIconPanel.TabIndex = 60;
		leftBar1.BackColor = Color.Transparent;
		leftBar1.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515978763));
		leftBar1.BackgroundImageLayout = ImageLayout.Zoom;
		leftBar1.Location = new Point(29, 100);
		leftBar1.Name = StringTable.pw(-515978793);
		leftBar1.Size = new Size(6, 11);
		leftBar1.TabIndex = 59;
		leftBar2.BackColor = Color.Transparent;
		leftBar2.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515978815));
		leftBar2.BackgroundImageLayout = ImageLayout.Zoom;
		leftBar2.Location = new Point(35, 97);
		leftBar2.Name = StringTable.pw(-515979229);
		leftBar2.Size = new Size(8, 14);
		leftBar2.TabIndex = 58;
		rightIconPanel.BackColor = Color.Transparent;
		rightIconPanel.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515979235));
		rightIconPanel.BackgroundImageLayout = ImageLayout.Zoom;
		rightIconPanel.Location = new Point(397, 64);
		rightIconPanel.Name = StringTable.pw(-515979144);
		rightIconPanel.Size = new Size(41, 47);
		rightIconPanel.TabIndex = 45;
		leftBar3.BackColor = Color.Transparent;
		leftBar3.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515979157));
		leftBar3.BackgroundImageLayout = ImageLayout.Zoom;
		leftBar3.Location = new Point(42, 94);
		leftBar3.Name = StringTable.pw(-515979179);
		leftBar3.Size = new Size(12, 17);
		leftBar3.TabIndex = 57;
		leftBar4.BackColor = Color.Transparent;
		leftBar4.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515979193));
		leftBar4.BackgroundImageLayout = ImageLayout.Zoom;
		leftBar4.Location = new Point(53, 91);
		leftBar4.Name = StringTable.pw(-515979103);
		leftBar4.Size = new Size(15, 20);
		leftBar4.TabIndex = 56;
		leftBar5.BackColor = Color.Transparent;
		leftBar5.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515979117));
		leftBar5.BackgroundImageLayout = ImageLayout.Zoom;
		leftBar5.Location = new Point(67, 86);
		leftBar5.Name = StringTable.pw(-515979011);
		leftBar5.Size = new Size(20, 25);
		leftBar5.TabIndex = 55;
		leftBar6.BackColor = Color.Transparent;
		leftBar6.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515979025));
		leftBar6.BackgroundImageLayout = ImageLayout.Zoom;
		leftBar6.Location = new Point(86, 82);
		leftBar6.Name = StringTable.pw(-515979063);
		leftBar6.Size = new Size(24, 29);
		leftBar6.TabIndex = 54;
		leftBar7.BackColor = Color.Transparent;
		leftBar7.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515977413));
		leftBar7.BackgroundImageLayout = ImageLayout.Zoom;
		leftBar7.Location = new Point(109, 78);
		leftBar7.Name = StringTable.pw(-515977435);
		leftBar7.Size = new Size(30, 33);
		leftBar7.TabIndex = 53;
		rightBar7.BackColor = Color.Transparent;
		rightBar7.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515977449));
		rightBar7.BackgroundImageLayout = ImageLayout.Zoom;
		rightBar7.Location = new Point(437, 78);
		rightBar7.Name = StringTable.pw(-515977359);
		rightBar7.Size = new Size(30, 33);
		rightBar7.TabIndex = 46;
		rightBar6.BackColor = Color.Transparent;
		rightBar6.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515977373));
		rightBar6.BackgroundImageLayout = ImageLayout.Zoom;
		rightBar6.Location = new Point(466, 82);
		rightBar6.Name = StringTable.pw(-515977395);
		rightBar6.Size = new Size(24, 29);
		rightBar6.TabIndex = 47;
		rightBar5.BackColor = Color.Transparent;
		rightBar5.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515977281));
		rightBar5.BackgroundImageLayout = ImageLayout.Zoom;
		rightBar5.Location = new Point(489, 86);
		rightBar5.Name = StringTable.pw(-515977319);
		rightBar5.Size = new Size(20, 25);
		rightBar5.TabIndex = 48;
		rightBar4.BackColor = Color.Transparent;
		rightBar4.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515977333));
		rightBar4.BackgroundImageLayout = ImageLayout.Zoom;
		rightBar4.Location = new Point(508, 91);
		rightBar4.Name = StringTable.pw(-515977227);
		rightBar4.Size = new Size(15, 20);
		rightBar4.TabIndex = 49;
		rightBar3.BackColor = Color.Transparent;
		rightBar3.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515977241));
		rightBar3.BackgroundImageLayout = ImageLayout.Zoom;
		rightBar3.Location = new Point(522, 94);
		rightBar3.Name = StringTable.pw(-515977279);
		rightBar3.Size = new Size(12, 17);
		rightBar3.TabIndex = 50;
		rightBar2.BackColor = Color.Transparent;
		rightBar2.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515977677));
		rightBar2.BackgroundImageLayout = ImageLayout.Zoom;
		rightBar2.Location = new Point(533, 97);
		rightBar2.Name = StringTable.pw(-515977699);
		rightBar2.Size = new Size(8, 14);
		rightBar2.TabIndex = 51;
		rightBar1.BackColor = Color.Transparent;
		rightBar1.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.pw(-515977713));
		rightBar1.BackgroundImageLayout = ImageLayout.Zoom;
		rightBar1.Location = new Point(541, 100);
		rightBar1.Name = StringTable.pw(-515977623);
		rightBar1.Size = new Size(6, 11);
		rightBar1.TabIndex = 52;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.FromArgb(133, 166, 216);
		ClientSize = new Size(577, 168);
		Controls.Add(infoLabel);
		Controls.Add(closeButton);
		Controls.Add(leftIconPanel);
		Controls.Add(leftBar1);
		Controls.Add(leftBar2);
		Controls.Add(rightIconPanel);
		Controls.Add(leftBar3);
		Controls.Add(leftBar4);
		Controls.Add(leftBar5);
		Controls.Add(leftBar6);
		Controls.Add(leftBar7);
		Controls.Add(rightBar7);
		Controls.Add(rightBar6);
		Controls.Add(rightBar5);
		Controls.Add(rightBar4);
		Controls.Add(rightBar3);
		Controls.Add(rightBar2);
		Controls.Add(rightBar1);
		Controls.Add(startButton);
		Controls.Add(subtitleLabel);
		Controls.Add(titleLabel);
		FormBorderStyle = FormBorderStyle.None;
		Name = StringTable.pw(-515977637);
		ShowInTaskbar = false;
		Paint += OnPaintBackground;
		ParentChanged += OnParentChanged;
		ResumeLayout(false);
		PerformLayout();
	}

	private GameForm gameForm;

	private IContainer components;

	private Panel leftIconPanel;

	private Panel leftBar1;

	private Panel leftBar2;

	private Panel rightIconPanel;

	private Panel leftBar3;

	private Panel leftBar4;

	private Panel leftBar5;

	private Panel leftBar6;

	private Panel leftBar7;

	private Panel rightBar7;

	private Panel rightBar6;

	private Panel rightBar5;

	private Panel rightBar4;

	private Panel rightBar3;

	private Panel rightBar2;

	private Panel rightBar1;

	private Button startButton;

	private Label titleLabel;

	private Button closeButton;

	private ToolTip toolTip;

	private Label subtitleLabel;

	private Label infoLabel;

	/// <summary>
	/// ActionCallback is the parameterless delegate that wraps ShowTitleForm, because BeginInvoke
	/// takes a Delegate.
	/// </summary>
	private delegate void ActionCallback();
}

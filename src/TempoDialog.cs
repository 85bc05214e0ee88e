/*
 * Lets the user choose a value from 1 to 15 for midiOut.tempo with a trackbar and minus and plus
 * buttons. selectedValue mirrors the trackbar and the label after every change. It is written to
 * the device and to RegistrySettings only when OK is clicked, so closing the dialog any other way
 * leaves tempo unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class TempoDialog : Form
{
	public TempoDialog(MidiOutDevice midiOut)
	{
		this.midiOut = midiOut;
		InitializeComponent();
		valueLabel.Text = midiOut.tempo.ToString();
		// The TrackBar rejects values outside Minimum..Maximum, so a stored tempo outside 1..15
		// makes this assignment throw and the dialog is never shown.
		selectedValue = trackBar.Value = midiOut.tempo;
	}

	private void OnTrackBarScroll(object sender, EventArgs e)
	{
		// Scroll fires only for user moves of the slider, not for Value set in code, so the
		// buttons update the label themselves.
		valueLabel.Text = trackBar.Value.ToString();
		selectedValue = trackBar.Value;
	}

	private void OnOkClick(object sender, EventArgs e)
	{
		midiOut.tempo = selectedValue;
		try
		{
			// A failure to persist is swallowed, so the new tempo still applies to midiOut and the
			// dialog still closes.
			RegistrySettings.SetTempo(selectedValue);
		}
		catch
		{
		}
		Close();
	}

	private void OnDecreaseClick(object sender, EventArgs e)
	{
		try
		{
			// At 1 the value stays at 1, but the label and selectedValue are still refreshed.
			if (trackBar.Value > 1)
			{
				trackBar.Value = trackBar.Value - 1;
			}
			valueLabel.Text = trackBar.Value.ToString();
			selectedValue = trackBar.Value;
		}
		catch
		{
		}
	}

	private void OnIncreaseClick(object sender, EventArgs e)
	{
		try
		{
			if (trackBar.Value < 15)
			{
				trackBar.Value = trackBar.Value + 1;
			}
			valueLabel.Text = trackBar.Value.ToString();
			selectedValue = trackBar.Value;
		}
		catch
		{
		}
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
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TempoDialog));
		trackBar = new TrackBar();
		valueLabel = new Label();
		okButton = new Button();
		increaseButton = new Button();
		decreaseButton = new Button();
		((ISupportInitialize)trackBar).BeginInit();
		SuspendLayout();
		trackBar.Location = new Point(41, 25);
		trackBar.Maximum = 15;
		trackBar.Minimum = 1;
		trackBar.Name = StringTable.pw(-515977644);
		trackBar.Size = new Size(222, 45);
		trackBar.TabIndex = 56;
		trackBar.Value = 1;
		trackBar.Scroll += OnTrackBarScroll;
		valueLabel.Font = new Font(StringTable.pw(-515965657), 12f, FontStyle.Bold, GraphicsUnit.Point, 238);
		valueLabel.Location = new Point(259, 27);
		valueLabel.Name = StringTable.pw(-515965677);
		valueLabel.Size = new Size(42, 19);
		valueLabel.TabIndex = 57;
		valueLabel.Text = StringTable.pw(-515977660);
		valueLabel.TextAlign = ContentAlignment.MiddleLeft;
		okButton.Location = new Point(119, 73);
		okButton.Name = StringTable.pw(-515977549);
		okButton.Size = new Size(95, 26);
		okButton.TabIndex = 58;
		okButton.Text = StringTable.pw(-515976019);
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += OnOkClick;
		increaseButton.Location = new Point(295, 23);
		increaseButton.Name = StringTable.pw(-515974524);
		increaseButton.Size = new Size(28, 23);
		increaseButton.TabIndex = 59;
		increaseButton.Text = StringTable.pw(-515977556);
		increaseButton.UseVisualStyleBackColor = true;
		increaseButton.Click += OnIncreaseClick;
		decreaseButton.Location = new Point(11, 23);
		decreaseButton.Name = StringTable.pw(-515978483);
		decreaseButton.Size = new Size(28, 23);
		decreaseButton.TabIndex = 60;
		decreaseButton.Text = StringTable.pw(-515977573);
		decreaseButton.UseVisualStyleBackColor = true;
		decreaseButton.Click += OnDecreaseClick;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(335, 115);
		Controls.Add(decreaseButton);
		Controls.Add(increaseButton);
		Controls.Add(okButton);
		Controls.Add(valueLabel);
		Controls.Add(trackBar);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		Icon = (Icon)componentResourceManager.GetObject(StringTable.pw(-515975175));
		MaximizeBox = false;
		MinimizeBox = false;
		Name = StringTable.pw(-515977582);
		ShowInTaskbar = false;
		Text = StringTable.pw(-515977597);
		((ISupportInitialize)trackBar).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	private MidiOutDevice midiOut;

	private int selectedValue;

	private IContainer components;

	private TrackBar trackBar;

	private Label valueLabel;

	private Button okButton;

	private Button increaseButton;

	private Button decreaseButton;
}

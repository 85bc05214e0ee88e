/*
 * Shows MidiOutDevice.instruments in a single-selection list view split into seven groups. On OK
 * or a double-click, it sends the selected entry's Program to the device and stores the list index
 * on it. The constructor builds the controls, adds the groups, then adds one item per instrument
 * in list order.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Dialog that lists every entry of MidiOutDevice.instruments, in groups of eight, and applies
/// the chosen one to the device passed in.
/// </summary>
public sealed class InstrumentPickerForm : Form
{
	/// <summary>
	/// The device given to the constructor; both handlers call SetProgram on it and write its
	/// instrumentIndex.
	/// </summary>
	private MidiOutDevice device;
    private IContainer components;
    private Label label;
    private Button okButton;
    private ListView listView;
    private ColumnHeader columnHeader;

	public InstrumentPickerForm(MidiOutDevice device)
	{
		this.device = device;
		this.InitializeComponent();
		// Groups must be added in this order, because the loop refers to them by position,
		// Groups[0] to Groups[6].
		ListViewGroup group = new ListViewGroup(StringTable.Get(-515974212));
		this.listView.Groups.Add(group);
		group = new ListViewGroup(StringTable.Get(-515974232));
		this.listView.Groups.Add(group);
		group = new ListViewGroup(StringTable.Get(-515974251));
		this.listView.Groups.Add(group);
		group = new ListViewGroup(StringTable.Get(-515974271));
		this.listView.Groups.Add(group);
		group = new ListViewGroup(StringTable.Get(-515974148));
		this.listView.Groups.Add(group);
		group = new ListViewGroup(StringTable.Get(-515974167));
		this.listView.Groups.Add(group);
		group = new ListViewGroup(StringTable.Get(-515974181));
		this.listView.Groups.Add(group);
		// Items are added in the same order as instruments and are never sorted. This keeps a
		// list index equal to a mapping index, which the click handlers rely on.
		for (int i = 0; i < MidiOutDevice.instruments.Count; i++)
		{
			// The item text is the one-based number, a StringTable separator, then the instrument
			// Name; for example, i = 0 gives 1, then the separator, then the first name.
			ListViewItem item = new ListViewItem((i + 1).ToString() + StringTable.Get(-515974185) + MidiOutDevice.instruments[i].Name);
			if (i + 1 >= 1 && i + 1 <= 8)
			{
				item.Group = this.listView.Groups[0];
			}
			else if (i + 1 >= 9 && i + 1 <= 16)
			{
				item.Group = this.listView.Groups[1];
			}
			else if (i + 1 >= 17 && i + 1 <= 24)
			{
				item.Group = this.listView.Groups[2];
			}
			else if (i + 1 >= 25 && i + 1 <= 32)
			{
				item.Group = this.listView.Groups[3];
			}
			else if (i + 1 >= 33 && i + 1 <= 40)
			{
				item.Group = this.listView.Groups[4];
			}
			else if (i + 1 >= 41 && i + 1 <= 48)
			{
				item.Group = this.listView.Groups[5];
			}
			else if (i + 1 >= 49)
			{
				// Every number from 49 up lands in the seventh group, so that group takes all
				// remaining instruments; for example, i = 48 gives 49 and goes here.
				item.Group = this.listView.Groups[6];
			}
			this.listView.Items.Add(item);
		}
	}

	private void OkButtonClick(object sender, EventArgs e)
	{
		if (this.listView.SelectedIndices.Count > 0)
		{
			// SelectedIndices[0] picks the instrument, and with MultiSelect off,
			// SelectedItems[0].Index is that same position.
			this.device.SetProgram(MidiOutDevice.instruments[this.listView.SelectedIndices[0]].Program);
			this.device.instrumentIndex = this.listView.SelectedItems[0].Index;
			this.Close();
		}
		else
		{
			// With nothing selected, the form stays open and only a message is shown.
			MessageBox.Show(this, StringTable.Get(-515974194));
		}
	}

	private void ListViewDoubleClick(object sender, EventArgs e)
	{
		if (this.listView.SelectedIndices.Count > 0)
		{
			this.device.SetProgram(MidiOutDevice.instruments[this.listView.SelectedIndices[0]].Program);
			this.device.instrumentIndex = this.listView.SelectedItems[0].Index;
			this.Close();
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Creates and lays out the label, the OK button and the one-column details list view with
	/// multi-select off, and wires both handlers; the constructor calls it before using listView.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(InstrumentPickerForm));
		this.label = new Label();
		this.okButton = new Button();
		this.listView = new ListView();
		this.columnHeader = new ColumnHeader();
		this.SuspendLayout();
		this.label.AutoSize = true;
		this.label.Location = new Point(9, 12);
		this.label.Name = StringTable.Get(-515965677);
		this.label.Size = new Size(86, 13);
		this.label.TabIndex = 1;
		this.label.Text = StringTable.Get(-515974610);
		this.okButton.Location = new Point(241, 331);
		this.okButton.Name = StringTable.Get(-515965550);
		this.okButton.Size = new Size(93, 26);
		this.okButton.TabIndex = 2;
		this.okButton.Text = StringTable.Get(-515974628);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new EventHandler(this.OkButtonClick);
		this.listView.Columns.AddRange(new ColumnHeader[]
		{
			this.columnHeader
		});
		this.listView.Location = new Point(12, 28);
		this.listView.MultiSelect = false;
		this.listView.Name = StringTable.Get(-515975772);
		this.listView.Size = new Size(321, 299);
		this.listView.TabIndex = 3;
		this.listView.UseCompatibleStateImageBehavior = false;
		this.listView.View = View.Details;
		this.listView.DoubleClick += new EventHandler(this.ListViewDoubleClick);
		this.columnHeader.Text = StringTable.Get(-515974641);
		this.columnHeader.Width = 299;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(345, 365);
		base.Controls.Add(this.listView);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.label);
		base.FormBorderStyle = FormBorderStyle.FixedSingle;
		base.Icon = (Icon)resources.GetObject(StringTable.Get(-515975175));
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.Get(-515974543);
		this.Text = StringTable.Get(-515974561);
		this.ResumeLayout(false);
		base.PerformLayout();
	}
}

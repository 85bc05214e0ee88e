/// <summary>
/// Panel with DoubleBuffered set, so painting goes to an off-screen buffer first, which avoids
/// visible flicker.
/// </summary>
public sealed class DoubleBufferedPanel : System.Windows.Forms.Panel
{
	public DoubleBufferedPanel()
	{
		this.DoubleBuffered = true;
	}
	protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
	{
		base.OnPaint(e);
	}
}

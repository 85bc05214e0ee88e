using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class WindowTests
{
    private static T Find<T>(Form form, string name) where T : Control
    {
        // Searches the whole control tree by name and takes the first match. It throws if nothing
        // matches.
        return (T)form.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Runs what the windows queued on the main window, closing each window that opens; returns
    /// the kinds that opened.
    /// </summary>
    private static List<Type> RunQueued(GameForm game)
    {
        List<Type> opened = new List<Type>();
        // A Forms timer ticks on this thread during DoEvents. That lets it see and close windows
        // opened by work queued on the main window. Twenty pumps of 20 ms give it about 400 ms.
        using (Timer closer = new Timer())
        {
            closer.Interval = 50;
            closer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form != game)
                    {
                        opened.Add(form.GetType());
                        form.Close();
                    }
                }
            };
            closer.Start();
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
        return opened;
    }

    [Fact]
    public void EveryWindowOpensAndCloses()
    {
        using (GameForm game = new GameForm())
        {
            // The handle must exist before any window queues work onto the main window.
            IntPtr handle = game.Handle;
            Notes.HandIn(Notes.Row("c1", "c2"));
            Func<Form>[] windows = {
                () => new AboutDialog(game), () => new TitleForm(game), () => new SectionsMenuForm(game),
                () => new CatalogMenuForm(game), () => new LevelForm(game, true), () => new ScoreForm(game),
                () => new ItemPickForm(game), () => new ItemSelectForm(game), () => new SettingsForm(game.deck),
                () => new TempoDialog(PlayerController.device), () => new InstrumentPickerForm(PlayerController.device),
                () => new HintForm(), () => new ConfirmDialog("title", "message"), () => new WindowHost("message").GetForm() };
            foreach (Func<Form> open in windows)
            {
                // Each window is built, shown and closed once, and disposing it must not throw.
                using (Form window = open())
                {
                    window.Show();
                    window.Close();
                }
            }
            Notes.HandIn(Notes.Row("c1", "c2"));
            using (Form cards = new CardListForm(game.deck, game))
            {
                cards.Show();
                cards.Close();
            }
        }
    }

    [Fact]
    public void TitleScreenButtonsChooseTheMode()
    {
        using (GameForm game = new GameForm())
        {
            IntPtr handle = game.Handle;
            using (TitleForm title = new TitleForm(game))
            {
                title.Show();
                // The click sets the mode and queues the matching menu on the main window. The
                // menu opens only once RunQueued pumps messages.
                Find<Button>(title, StringTable.Get(-515978413)).PerformClick();
            }
            Assert.Equal(Choice.Catalog, PlayerController.GetMode());
            Assert.Contains(typeof(CatalogMenuForm), RunQueued(game));
            using (TitleForm title = new TitleForm(game))
            {
                title.Show();
                Find<Button>(title, StringTable.Get(-515978369)).PerformClick();
            }
            Assert.Equal(Choice.Sections, PlayerController.GetMode());
            Assert.Contains(typeof(SectionsMenuForm), RunQueued(game));
        }
    }

    [Fact]
    public void MenuButtonsOpenTheirWindows()
    {
        using (GameForm game = new GameForm())
        {
            IntPtr handle = game.Handle;
            // Button names come from StringTable. Each button is paired by position with the
            // window it must open.
            string[] firstMode = { StringTable.Get(-515978351), StringTable.Get(-515978363), StringTable.Get(-515978282) };
            Type[] firstWindows = { typeof(LevelForm), typeof(ScoreForm), typeof(AboutDialog) };
            for (int i = 0; i < firstMode.Length; i++)
            {
                using (SectionsMenuForm menu = new SectionsMenuForm(game))
                {
                    menu.Show();
                    Find<Button>(menu, firstMode[i]).PerformClick();
                }
                Assert.Contains(firstWindows[i], RunQueued(game));
            }
            string[] secondMode = { "pickButton", "selectButton" };
            Type[] secondWindows = { typeof(ItemPickForm), typeof(ItemSelectForm) };
            for (int i = 0; i < secondMode.Length; i++)
            {
                using (CatalogMenuForm menu = new CatalogMenuForm(game))
                {
                    menu.Show();
                    Find<Button>(menu, secondMode[i]).PerformClick();
                }
                Assert.Contains(secondWindows[i], RunQueued(game));
            }
        }
    }

    [Fact]
    public void LevelFormPickMovesTheControllerAndSetsTheProvider()
    {
        using (GameForm game = new GameForm())
        using (LevelForm levels = new LevelForm(game, true))
        {
            IntPtr handle = game.Handle;
            levels.Show();
            // Building the form with true sets the provider variant to 1.
            Assert.Equal(1, SectionProvider.GetVariant());
            Find<ComboBox>(levels, "kindBox").SelectedIndex = 1;
            ListView list = Find<ListView>(levels, "itemList");
            // Choosing kind 1 lists 45 items, the count LoadItems gives for kind 1.
            Assert.Equal(45, list.Items.Count);
            Assert.Equal(1, SectionProvider.GetKind());
            list.Items[3].Selected = true;
            Find<Button>(levels, "okButton").PerformClick();
            // The click moves the controller to the chosen index and hides the form.
            Assert.Equal(3, game.deck.GetCurrentIndex());
            Assert.False(levels.Visible);
        }
    }

    [Fact]
    public void TempoChosenInTempoDialogIsSavedAndReadAtStart()
    {
        // The device is shared and static, and the tempo is also saved. Both are restored in
        // finally.
        int saved = PlayerController.device.tempo;
        try
        {
            PlayerController.device.tempo = 4;
            using (TempoDialog dialog = new TempoDialog(PlayerController.device))
            {
                dialog.Show();
                // Two clicks on this button take the tempo from 4 to 6, and the other button then
                // confirms it.
                Find<Button>(dialog, StringTable.pw(-515974524)).PerformClick();
                Find<Button>(dialog, StringTable.pw(-515974524)).PerformClick();
                Find<Button>(dialog, StringTable.pw(-515977549)).PerformClick();
            }
            Assert.Equal(6, PlayerController.device.tempo);
            PlayerController.device.tempo = 4;
            // A new window reads the saved tempo back, so the device's 4 becomes 6 again.
            new GameForm().Dispose();
            Assert.Equal(6, PlayerController.device.tempo);
        }
        finally
        {
            RegistrySettings.SetTempo(saved);
            PlayerController.device.tempo = saved;
        }
    }

    [Fact]
    public void SettingsOkWritesTheControllerAndCloseWritesNothing()
    {
        PlayerController deck = new PlayerController();
        using (SettingsForm settings = new SettingsForm(deck))
        {
            settings.Show();
            Find<NumericUpDown>(settings, StringTable.Get(-515978551)).Value = 3;
            Find<CheckBox>(settings, StringTable.Get(-515975814)).Checked = true;
            Find<Button>(settings, StringTable.Get(-515965464)).PerformClick();
        }
        // After the first button the controller holds a required count of 2 with auto-play off.
        Assert.Equal(2, deck.GetRequiredCount());
        Assert.False(deck.IsAutoPlay());
        using (SettingsForm settings = new SettingsForm(deck))
        {
            settings.Show();
            Find<NumericUpDown>(settings, StringTable.Get(-515978551)).Value = 3;
            Find<CheckBox>(settings, StringTable.Get(-515975814)).Checked = true;
            Find<Button>(settings, StringTable.Get(-515965550)).PerformClick();
        }
        // After the second button the controller holds the values set in the controls: 3, with
        // auto-play on.
        Assert.Equal(3, deck.GetRequiredCount());
        Assert.True(deck.IsAutoPlay());
    }
}

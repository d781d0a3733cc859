/*
 * Drives the prompt dialog without a person. Each answer opens a fresh modal dialog, clicks one
 * button from its Shown handler, and records what ShowDialog returned next to what GetResult
 * reports afterwards. A separate dialog, never shown, checks the caption and the don't-show-again
 * box.
 */
using System.Windows.Forms;
using Xunit;

public class PromptDialogTests
{
    private static T Find<T>(PromptDialog dialog, string name) where T : Control
    {
        // Find also searches nested controls; an unknown name yields an empty array, and indexing
        // it throws.
        return (T)dialog.Controls.Find(name, true)[0];
    }

    /// <summary>
    /// Shows a fresh dialog, clicks the named button once it is on screen, and returns what
    /// ShowDialog and GetResult give.
    /// </summary>
    private static DialogResult[] Answer(string buttonName)
    {
        using (var dialog = new PromptDialog()) {
            dialog.SetMessage("Replace the file?");
            // The click happens only once the form is on screen, so it ends the modal loop and
            // ShowDialog returns.
            dialog.Shown += (sender, e) => Find<Button>(dialog, buttonName).PerformClick();
            return new[] { dialog.ShowDialog(), dialog.GetResult() };
        }
    }

    [Fact]
    public void DialogAnswersYesNoAndCancelAndKeepsTheCheckBox()
    {
        Assert.Equal(new[] { DialogResult.Yes, DialogResult.Yes }, Answer("button2"));
        Assert.Equal(new[] { DialogResult.No, DialogResult.No }, Answer("button1"));
        // Cancel closes the dialog, but GetResult is expected to stay at None.
        Assert.Equal(new[] { DialogResult.Cancel, DialogResult.None }, Answer("button3"));

        using (var dialog = new PromptDialog()) {
            Assert.Equal("Information", dialog.GetCaption());
            Assert.False(dialog.GetDontShowAgain());
            // The box is found by its control name, and GetDontShowAgain is expected to follow its
            // Checked state.
            Find<CheckBox>(dialog, "checkBoxRevert").Checked = true;
            Assert.True(dialog.GetDontShowAgain());
            dialog.SetDontShowAgain(false);
            Assert.False(dialog.GetDontShowAgain());
        }
    }
}

/*
 * Checks ControlHistory's back and forward walk, the disposal of discarded screens, the nine-entry
 * cap and removal.
 */
using System.Windows.Forms;
using Xunit;

public class ControlHistoryTests
{
	private static Label[] PushLabels(int count)
	{
		// ControlHistory is static, so its state is cleared before the labels are pushed.
		ControlHistory.Reset();
		Label[] labels = new Label[count];
		for (int i = 0; i < count; i++)
		{
			labels[i] = new Label();
			ControlHistory.Push(labels[i]);
		}
		return labels;
	}

	[Fact]
	public void BackAndForwardWalkAndPushAfterBackDisposesTheForwardScreens()
	{
		Label[] labels = PushLabels(3);
		Assert.Same(labels[1], ControlHistory.Back());
		Assert.Same(labels[0], ControlHistory.Back());
		// Back returns null at the first entry and stays there, so the next Forward gives
		// labels[1].
		Assert.Null(ControlHistory.Back());
		Assert.Same(labels[1], ControlHistory.Forward());
		ControlHistory.Back();
		// Pushing from entry 0 disposes labels[1] and labels[2] and leaves labels[0] plus the new
		// label.
		ControlHistory.Push(new Label());
		Assert.True(labels[1].IsDisposed && labels[2].IsDisposed);
		Assert.Equal(2, ControlHistory.History.Count);
		Assert.Null(ControlHistory.Forward());
	}

	[Fact]
	public void TenthScreenDisposesTheOldest()
	{
		Label[] labels = PushLabels(10);
		// Ten pushes pass the nine-entry limit, so the first label is disposed.
		Assert.True(labels[0].IsDisposed);
		Assert.Equal(9, ControlHistory.History.Count);
		Assert.Equal(8, ControlHistory.CurrentIndex);
	}

	[Fact]
	public void RemoveDisposesAndLeavesCurrentOnTheLastEntry()
	{
		Label[] labels = PushLabels(2);
		ControlHistory.Back();
		ControlHistory.Remove(labels[0]);
		Assert.True(labels[0].IsDisposed);
		Assert.Equal(0, ControlHistory.CurrentIndex);
		ControlHistory.Remove(labels[1]);
		// Removing the only remaining entry empties the history.
		Assert.Equal(-1, ControlHistory.CurrentIndex);
	}
}

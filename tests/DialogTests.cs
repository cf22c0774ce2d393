/*
 * Tests two month-choice dialogs: one asks whether the new month falls in the period before or
 * after the current month, and the other lists the months as rows. Each test builds a form from
 * two month numbers, checks its texts or row layout, then shows it modally through Answer and
 * clicks a chosen control to read back the DialogResult.
 */
using System.Linq;
using System.Windows.Forms;
using Calculator_illness_compensation;
using Xunit;

public class DialogTests
{
	// Shows the form modally, as a caller does, and clicks the control once it is on screen;
	// a click that answers nothing leaves the form to be closed, which reads Cancel.
	static DialogResult Answer(Form form, Control control)
	{
		form.Shown += (s, e) =>
		{
			((Button)control).PerformClick();
			if (form.DialogResult == DialogResult.None) form.Close();
		};
		return form.ShowDialog();
	}

	static Control[] Rows(Form form)
	{
		// Only unnamed controls count as rows, so named captions are left out; sorting by Top
		// gives screen order.
		return form.Controls.Cast<Control>().Where(c => c.Name == "").OrderBy(c => c.Top).ToArray();
	}

	[Theory]
	[InlineData("предшестващ", DialogResult.No)]
	[InlineData("следващ", DialogResult.Yes)]
	public void QuestionNamesBothMonthsAndAnswersByButton(string button, DialogResult expected)
	{
		using (var form = new FormIsNewMonthAfterOld(5, 4))
		{
			Assert.Equal("Новият месец (5) е в периода", form.Controls["labelNewMonth"].Text);
			Assert.Equal("текущият месец (4)?", form.Controls["labelCurrentMonth"].Text);
			// Single requires exactly one control carrying that button text.
			Assert.Equal(expected, Answer(form, form.Controls.Cast<Control>().Single(c => c.Text == button)));
		}
	}

	[Fact]
	public void MonthListWrapsFromNewMonthAndFramesTheCurrentOne()
	{
		using (var form = new FormIsNewMonthAfterOld2(11, 3))
		{
			var rows = Rows(form);
			// Counting from 11 wraps past 12 to 1, and the thirteenth row returns to 11, so
			// rows[4] is month 3.
			Assert.Equal("11 12 1 2 3 4 5 6 7 8 9 10 11", string.Join(" ", rows.Select(r => r.Text)));
			// Only the first and last rows are clickable buttons.
			Assert.Equal(new[] { rows[0], rows[12] }, rows.OfType<Button>());
			var current = (Label)rows[4];
			Assert.Equal(new[] { current }, rows.OfType<Label>().Where(l => l.BorderStyle == BorderStyle.Fixed3D));
			// The caption sits 5 pixels right of and 3 pixels below the framed current month.
			Assert.Equal(new System.Drawing.Point(current.Right + 5, current.Top + 3), form.Controls["labelCurrentMonth"].Location);
			Assert.Equal(DialogResult.No, Answer(form, rows[0]));
		}
		// A fresh form is needed because the using block disposed the first one.
		using (var form = new FormIsNewMonthAfterOld2(11, 3))
		{
			Assert.Equal(DialogResult.Yes, Answer(form, Rows(form)[12]));
		}
	}

	[Fact]
	public void CurrentMonthEqualToNewMonthStaysAButtonAndTheCaptionStaysPut()
	{
		using (var form = new FormIsNewMonthAfterOld2(4, 4))
		{
			Assert.DoesNotContain(Rows(form).OfType<Label>(), l => l.BorderStyle == BorderStyle.Fixed3D);
			// With no framed month, the caption keeps its position at (80, 200).
			Assert.Equal(new System.Drawing.Point(80, 200), form.Controls["labelCurrentMonth"].Location);
		}
	}
}

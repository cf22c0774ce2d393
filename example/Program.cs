using System;
using System.Windows.Forms;
using Calculator_illness_compensation;

// Example.exe <1|2> <newMonth> <oldMonth>: shows dialog 1 or 2 and prints its answer
// (Yes = after the current month, No = before, Cancel = closed unanswered).
static class Program
{
	[STAThread]
	static void Main(string[] args)
	{
		int newMonth = int.Parse(args[1]), oldMonth = int.Parse(args[2]);
		Form form = args[0] == "2"
			? (Form)new FormIsNewMonthAfterOld2(newMonth, oldMonth)
			: new FormIsNewMonthAfterOld(newMonth, oldMonth);
		Console.WriteLine(form.ShowDialog());
	}
}

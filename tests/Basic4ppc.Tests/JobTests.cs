/*
 * Runs each job of the program through RunningProgram, which starts it on its own UI thread. The
 * constructor moves aside the four data files so every test starts without saved state; Dispose
 * closes the program and then puts the files back. Tests click controls, fill fields and press the
 * message box buttons through Answer, then check rows of the grids, field text and form
 * visibility. Begin is used instead of Click or Do where a modal message box opens, since that box
 * holds the program's thread until Answer presses a button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;

namespace Basic4ppc.Tests
{
	// One test for each job of the program, then the rules they rest on.
	// The data files lie beside the exe; each test leaves them as it found them.
	public class JobTests : IDisposable
	{
		/// <summary>
		/// The files the program reads or writes beside its exe.
		/// </summary>
		static readonly string[] DataFiles = { "komunaldata.csv", "memo.ini", "data.ini", "stat.his" };
		/// <summary>
		/// Original bytes of the data files that existed before the test.
		/// </summary>
		readonly Dictionary<string, byte[]> found = new Dictionary<string, byte[]>();
		RunningProgram program;

		public JobTests()
		{
			foreach (string name in DataFiles) {
				if (File.Exists(DataFile(name))) {
					found[name] = File.ReadAllBytes(DataFile(name));
					File.Delete(DataFile(name));
				}
			}
		}

		public void Dispose()
		{
			try {
				// The finally puts the files back even when closing the program fails its wait.
				if (program != null) program.Dispose();
			} finally {
				foreach (string name in DataFiles) {
					// A file that was absent at the start is deleted, which removes what the
					// program wrote, such as memo.ini on exit.
					if (found.ContainsKey(name)) File.WriteAllBytes(DataFile(name), found[name]);
					else File.Delete(DataFile(name));
				}
			}
		}

		static string DataFile(string name) { return Path.Combine(RunningProgram.Folder, name); }

		/// <summary>
		/// Day and month are not padded: day 5 of month 3 starts "5.3.".
		/// </summary>
		static string Today { get { DateTime d = DateTime.Now; return d.Day + "." + d.Month + "." + d.Year; } }

		/// <summary>
		/// Storing the program lets Dispose close it; a second Start replaces one that has already
		/// exited.
		/// </summary>
		RunningProgram Start() { return program = new RunningProgram(); }

		string[] Rows(string table)
		{
			// Reads dataTable.Rows in the order added, on the program's thread, with each value
			// formatted by b4p.cul and joined by commas.
			return (string[])program.On(() => ((CEnhancedTable)program.Control(table)).dataTable.Rows.Cast<System.Data.DataRow>()
				.Select(r => string.Join(",", r.ItemArray.Select(v => Convert.ToString(v, b4p.cul)))).ToArray());
		}

		void Fill(params string[] nameValue)
		{
			// Takes name and value pairs, so it needs an even count; each name gets the "__main_"
			// prefix.
			for (int i = 0; i < nameValue.Length; i += 2) program.Set("__main_" + nameValue[i], nameValue[i + 1]);
		}

		[Fact]
		public void Start_ShowsTheMainWindowAndImportsDataIniOnce()
		{
			// The nine lines fill textbox1 to textbox9 in order.
			string[] lines = { "1.68", "100", "250", "7.5", "10", "20", "30", "1", "2" };
			File.WriteAllLines(DataFile("data.ini"), lines);
			var p = Start();

			Assert.Equal("1.3", p.Text("__main_label10"));
			Assert.Equal("Ткачук О.І. 2011 Січеслав", p.Text("__main_label2"));
			Assert.Equal(new[] { "Електрика", "Газ", "Вода", "Платежі", "Вихід" },
				new[] { "button1", "button2", "button12", "button3", "button9" }.Select(b => p.Text("__main_" + b)));
			Assert.Equal("Меню: Про програму, Вихід", p.On(() => p.Main.Menu.MenuItems[0].Text + ": "
				+ string.Join(", ", p.Main.Menu.MenuItems[0].MenuItems.Cast<MenuItem>().Select(m => m.Text))));
			Assert.Equal(lines, Enumerable.Range(1, 9).Select(i => p.Text("__main_textbox" + i)));
			// The program deletes data.ini after import, so the next start does not import it
			// again.
			Assert.False(File.Exists(DataFile("data.ini")));
		}
		[Fact]
		public void Electricity_BillPaidGoesToTheHistory()
		{
			var p = Start();
			p.Click("__main_button1");
			Assert.True(p.Visible("__main_form2"));
			Fill("textbox1", "1.68", "textbox2", "100", "textbox3", "250");
			p.Click("__main_button4");

			// 250 − 100 = 150 kWh × 1.68 = 252. The row holds type, date, previous 100, current
			// 250, limit 0, the two tariffs, used total and its two parts, then paid total and its
			// two parts.
			Assert.Equal("Рахунок \"Електрика\". Сплатити?: Спожито:\r\nВсього - 150 кВт/г\r\n\r\nДо сплати:\r\nВсього - 252 грн", p.Answer(DialogResult.Yes));
			Assert.Equal(new[] { "Електрика," + Today + ",100,250,0,1.68,0,150,0,0,252,0,0" }, Rows("__main_table1"));
			Assert.Equal(new[] { "Електрика," + Today + ",252" }, Rows("__main_table2"));
			// The current reading becomes the previous one and the current field is cleared for
			// the next bill.
			Assert.Equal("250", p.Text("__main_textbox2"));
			Assert.Equal("", p.Text("__main_textbox3"));
			Assert.False(p.Visible("__main_form2"));
			Assert.True(p.Visible("__main_form4"));
		}

		[Fact]
		public void Gas_AnsweringNoClosesWithoutPaying()
		{
			var p = Start();
			p.Click("__main_button2");
			Fill("textbox4", "7.5", "textbox5", "10", "textbox6", "12");
			p.Click("__main_button6");

			// (12 − 10) × 7.5 = 15; answering No adds no row, keeps the previous reading and hides
			// both forms.
			Assert.Equal("Рахунок \"Газ\". Сплатити?: Спожито:\r\nВсього - 2 м³\r\n\r\nДо сплати:\r\nВсього - 15 грн", p.Answer(DialogResult.No));
			Assert.Empty(Rows("__main_table1"));
			Assert.Equal("10", p.Text("__main_textbox5"));
			Assert.False(p.Visible("__main_form3"));
			Assert.False(p.Visible("__main_form4"));
		}

		[Fact]
		public void Water_OneBillAndOnePaymentForEachKind()
		{
			var p = Start();
			p.Click("__main_button12");
			p.Click("__main_checkbox3");
			p.Click("__main_checkbox4");
			Fill("textbox7", "20", "textbox8", "1", "textbox9", "3", "textbox14", "50", "textbox15", "2", "textbox16", "3.5");
			p.Click("__main_button13");

			Assert.Equal("Рахунок Води. Сплатити?: Спожито:\r\nХолодної - 2 м³\r\nДо сплати:\r\nхолодної - 40 грн"
				+ "\r\n\r\nСпожито:\r\nГарячої - 1.5 м³\r\nДо сплати:\r\nгорячої - 75 грн", p.Answer(DialogResult.Yes));
			// Cold: (3 − 1) × 20 = 40; hot: (3.5 − 2) × 50 = 75; each kind gets its own row.
			Assert.Equal(new[] { "Холодна вода," + Today + ",1,3,0,20,0,2,0,0,40,0,0", "Гаряча вода," + Today + ",2,3.5,0,50,0,1.5,0,0,75,0,0" }, Rows("__main_table1"));
			Assert.Equal("3", p.Text("__main_textbox8"));
			Assert.Equal("3.5", p.Text("__main_textbox15"));
			Assert.True(p.Visible("__main_form4"));
		}

		[Fact]
		public void Payments_ListEveryPaymentAndImportStatHisOnce()
		{
			// Fields are split by spaces; the blank line adds no row. In the first line, 0.5
			// becomes the tariff, 10 and 20 the readings, then 10 used and 5 paid.
			File.WriteAllLines(DataFile("stat.his"), new[] { "Е 1.5.2010 0.5 10 20 10 5", "", "В 2.5.2010 3 1 4 3 9" });
			var p = Start();
			p.Click("__main_button3");

			Assert.True(p.Visible("__main_form4"));
			Assert.Equal(new[] { "Електрика,1.5.2010,10,20,0,0.5,0,10,0,0,5,0,0", "Холодна вода,2.5.2010,1,4,0,3,0,3,0,0,9,0,0" }, Rows("__main_table1"));
			Assert.False(File.Exists(DataFile("stat.his")));
			p.Click("__main_button8");
			p.Click("__main_button3");
			// table2 holds only the type, the date and the total paid.
			Assert.Equal(new[] { "Електрика,1.5.2010,5", "Холодна вода,2.5.2010,9" }, Rows("__main_table2"));
		}

		[Fact]
		public void PaymentDetails_SelectingARowShowsThatBill()
		{
			File.WriteAllLines(DataFile("komunaldata.csv"), new[] {
				"Тип,Дата,Попередні,Теперешні,Ліміт,Тариф1,Тариф2,Спожито1,Спожито2,Спожито3,Сплачено1,Сплачено2,Сплачено3",
				"Електрика,1.2.2020,0,150,100,1.68,2,150,100,50,268,168,100",
				"Газ,2.2.2020,10,12,0,7.5,0,2,0,0,15,0,0" });
			var p = Start();
			p.Click("__main_button3");
			var table = p.Control("__main_table2");

			// Raise calls the protected OnCellClick; Begin is needed because the bill opens in a
			// modal box.
			p.Begin(() => RunningProgram.Raise(table, "OnCellClick", new DataGridViewCellEventArgs(0, 0)));
			Assert.Equal("Рахунок за Електрика: Дата сплати 1.2.2020\r\nЛіміт - 100 кВт/г\r\nТариф:\r\nпо ліміту - 1.68 грн\r\nпонад ліміту - 2 грн\r\n"
				+ "Лічильник:\r\nПопередні - 0\r\nТеперешні - 150\r\nСпожито:\r\nвсього - 150 кВт/г\r\nпо ліміту - 100 кВт/г\r\nпонад ліміту - 50 кВт/г\r\n"
				+ "Сплачено:\r\nвсього - 268 грн\r\nпо ліміту - 168 грн\r\nпонад ліміту - 100 грн", p.Answer(DialogResult.OK));
			// Column 2 of row 1 shows the second bill, so any cell of a row selects it. The row
			// with limit 0 gets the short form.
			p.Begin(() => RunningProgram.Raise(table, "OnCellClick", new DataGridViewCellEventArgs(2, 1)));
			Assert.Equal("Рахунок за Газ: Дата сплати 2.2.2020\r\nТариф - 7.5 грн\r\nЛічильник:\r\nПопередні - 10\r\nТеперешні - 12\r\nСпожито - 2 м³\r\nСплачено - 15 грн",
				p.Answer(DialogResult.OK));
		}

		[Fact]
		public void DecimalComma_LeavingATariffFieldTurnsItIntoAPoint()
		{
			var p = Start();
			p.Click("__main_button1");
			p.Set("__main_textbox1", "1,68");
			// Moving focus from textbox1 to textbox2 raises textbox1's lostfocus, which turns the
			// comma into a point.
			p.Do(() => { p.Control("__main_textbox1").Focus(); p.Control("__main_textbox2").Focus(); });
			Assert.Equal("1.68", p.Text("__main_textbox1"));
			foreach (string field in new[] { "textbox11", "textbox4", "textbox13", "textbox7", "textbox14" }) {
				p.Set("__main_" + field, "0,5");
				// For the other fields the LostFocus handler is raised directly.
				p.Do(() => RunningProgram.Raise(p.Control("__main_" + field), "OnLostFocus", EventArgs.Empty));
				Assert.Equal("0.5", p.Text("__main_" + field));
			}
		}

		[Fact]
		public void LimitBoxes_TickingEnablesTheirFieldsAndUntickingGreysThem()
		{
			var p = Start();
			p.Click("__main_button1");
			Func<string, bool> enabled = name => (bool)p.On(() => p.Control("__main_" + name).Enabled);
			Assert.False(enabled("textbox11"));

			p.Click("__main_checkbox2");
			Assert.True(enabled("textbox11") && enabled("textbox12") && enabled("label39"));
			Fill("textbox11", "2", "textbox12", "100");
			p.Click("__main_checkbox2");
			// Unticking greys the fields and empties the limit textbox12.
			Assert.False(enabled("textbox11") || enabled("textbox12") || enabled("label42"));
			Assert.Equal("", p.Text("__main_textbox12"));

			p.Click("__main_button12");
			p.Click("__main_checkbox3");
			Assert.True(enabled("textbox7") && enabled("textbox9"));
			// Ticking checkbox3 enables only its own fields; textbox14 needs checkbox4.
			Assert.False(enabled("textbox14"));
		}

		[Fact]
		public void About_ShowsNameVersionAndAuthor()
		{
			var p = Start();
			// Begin is needed because the first item under the first menu opens a modal box.
			p.Begin(() => { p.Main.Menu.MenuItems[0].MenuItems[0].PerformClick(); return null; });
			Assert.Equal("Про програму: Програма: \"Комунальний калькулятор\"версія 1.3\r\nАвтор: Олег Ткачук\r\ne-mail: author@mail.example", p.Answer(DialogResult.OK));
		}

		[Fact]
		public void Exit_KeepsTheFieldsAndTheHistoryForTheNextStart()
		{
			var p = Start();
			Fill("textbox1", "1.68", "textbox3", "250", "textbox12", "100", "textbox4", "7.5", "textbox16", "33");
			// Checked is set directly, with no click events raised.
			p.Do(() => { ((IChecked)p.Control("__main_checkbox2")).Checked = true; ((IChecked)p.Control("__main_checkbox4")).Checked = true; });
			p.Do(() => ((CEnhancedTable)p.Control("__main_table1")).AddRow("Газ", "2.2.2020", "10", "12", "0", "7.5", "0", "2", "0", "0", "15", "0", "0"));
			p.Click("__main_button9");
			// The exit ends the program's thread and writes memo.ini.
			p.WaitForExit();
			Assert.True(File.Exists(DataFile("memo.ini")));

			p = Start();
			// Fields come back as they were left, the empty textbox2 included.
			Assert.Equal(new[] { "1.68", "", "250", "100", "7.5", "33" },
				new[] { "textbox1", "textbox2", "textbox3", "textbox12", "textbox4", "textbox16" }.Select(t => p.Text("__main_" + t)));
			Assert.True((bool)p.On(() => ((IChecked)p.Control("__main_checkbox2")).Checked && ((IChecked)p.Control("__main_checkbox4")).Checked
				&& !((IChecked)p.Control("__main_checkbox1")).Checked));
			Assert.Equal(new[] { "Газ,2.2.2020,10,12,0,7.5,0,2,0,0,15,0,0" }, Rows("__main_table1"));
		}

		[Fact]
		public void ElectricityChecks_StopTheBillOnAMissingOrWrongField()
		{
			var p = Start();
			p.Click("__main_button1");
			// Each check sets one field and expects the warning. Fields are then fixed in order,
			// so each later check passes the earlier ones.
			Action<string, string, string> check = (field, value, message) => {
				p.Set("__main_" + field, value);
				p.Click("__main_button4");
				Assert.Equal("Увага!: " + message, p.Answer(DialogResult.OK));
			};
			check("textbox1", "", "Заповніть поле \"тариф\"");
			check("textbox1", "0", "Безкоштовні тарифи не існують");
			p.Set("__main_textbox1", "1.68");
			check("textbox2", "", "Заповніть поле \"попередні\"");
			p.Set("__main_textbox2", "100");
			check("textbox3", "", "Заповніть поле \"теперешні\"");
			check("textbox3", "50", "\"Теперішні\" менші за \"попередні\"");
			p.Set("__main_textbox3", "250");
			p.Click("__main_checkbox2");
			check("textbox12", "", "Заповніть поле \"ліміт\"");
			// A limit of 0 counts as missing, unlike a tariff of 0.
			check("textbox12", "0", "Заповніть поле \"ліміт\"");
			p.Set("__main_textbox12", "100");
			check("textbox11", "", "Заповніть поле \"тариф понад ліміту\"");
			check("textbox11", "0", "Безкоштовні тарифи не існують");
			Assert.Empty(Rows("__main_table1"));
		}

		[Fact]
		public void WaterChecks_StopTheBillForTheKindThatIsWrong()
		{
			var p = Start();
			p.Click("__main_button12");
			// With no kind ticked, no box opens; otherwise the next Click's wait would fail on the
			// held program.
			p.Click("__main_button13");
			p.Click("__main_checkbox3");
			p.Click("__main_button13");
			Assert.Equal("Увага!: Заповніть поле \"тариф\" в \"Холодна вода\"", p.Answer(DialogResult.OK));
			// Hot previous 5 is above current 4, which gives the second warning.
			Fill("textbox7", "20", "textbox8", "1", "textbox9", "3", "textbox14", "50", "textbox15", "5", "textbox16", "4");
			p.Click("__main_checkbox4");
			p.Click("__main_button13");
			Assert.Equal("Увага!: \"теперішні\" в \"Гаряча вода\" менші за \"попередні\"", p.Answer(DialogResult.OK));
			Assert.Empty(Rows("__main_table1"));
		}

		[Fact]
		public void LimitBill_SplitsWithinAndOverTheLimitRoundedToCents()
		{
			var p = Start();
			p.Click("__main_button1");
			p.Click("__main_checkbox2");
			Fill("textbox1", "0.3333", "textbox11", "0.4567", "textbox12", "30", "textbox2", "0", "textbox3", "100");
			p.Click("__main_button4");
			// Within the limit, 30 × 0.3333 = 9.999 rounds to 10; over it, 70 × 0.4567 = 31.969
			// rounds to 31.97; the total is 41.97.
			Assert.Equal("Рахунок \"Електрика\". Сплатити?: Спожито:\r\nПо ліміту - 30 кВт/г\r\nПонад ліміту - 70 кВт/г\r\nВсього - 100 кВт/г\r\n\r\n"
				+ "До сплати:\r\nПо ліміту - 10 грн\r\nПонад ліміту - 31.97 грн\r\nВсього - 41.97 грн", p.Answer(DialogResult.Yes));

			p.Click("__main_button1");
			// The previous reading is now 100, so 20 kWh fall within the limit: 20 × 0.3333 =
			// 6.666, rounded to 6.67, and the message shows only totals.
			p.Set("__main_textbox3", "120");
			p.Click("__main_button4");
			Assert.Equal("Рахунок \"Електрика\". Сплатити?: Спожито:\r\nВсього - 20 кВт/г\r\n\r\nДо сплати:\r\nВсього - 6.67 грн", p.Answer(DialogResult.Yes));
			Assert.Equal(new[] { "Електрика," + Today + ",0,100,30,0.3333,0.4567,100,30,70,41.97,10,31.97",
				"Електрика," + Today + ",100,120,30,0.3333,0.4567,20,20,0,6.67,6.67,0" }, Rows("__main_table1"));
		}
	}
}

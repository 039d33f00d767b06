// Stand-in for the DotNetBar date input: a DateTimePicker that is blank, with Text "", until
// the user picks a date, and then shows that date and gives it as Text as yyyy-MM-dd.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
	public class DateTimeInput : DateTimePicker, ISupportInitialize
	{
		private readonly ElementStyle backgroundStyle = new ElementStyle();
		private readonly InputButtonSettings buttonDropDown = new InputButtonSettings();
		private readonly MonthCalendarAdv monthCalendar = new MonthCalendarAdv();
		private bool picked;

		public DateTimeInput()
		{
			Format = DateTimePickerFormat.Custom;
			CustomFormat = " ";
		}

		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
		public InputButtonSettings ButtonDropDown { get { return buttonDropDown; } }
		public MonthCalendarAdv MonthCalendar { get { return monthCalendar; } }

		public override string Text
		{
			get { return picked ? Value.ToString("yyyy-MM-dd") : ""; }
			set { base.Text = value; }
		}

		protected override void OnValueChanged(EventArgs eventargs)
		{
			picked = true;
			CustomFormat = "yyyy-MM-dd";
			base.OnValueChanged(eventargs);
		}

		// The date shows while the user edits it, and goes blank again when none was picked.
		protected override void OnEnter(EventArgs e)
		{
			CustomFormat = "yyyy-MM-dd";
			Invalidate();
			base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (!picked) CustomFormat = " ";
			Invalidate();
			base.OnLeave(e);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}

	public class InputButtonSettings
	{
		public bool Visible { get; set; }
	}

	public class MonthCalendarAdv
	{
		private readonly ElementStyle backgroundStyle = new ElementStyle();
		private readonly ElementStyle commandsBackgroundStyle = new ElementStyle();
		private readonly ElementStyle navigationBackgroundStyle = new ElementStyle();

		public ElementStyle BackgroundStyle { get { return backgroundStyle; } }
		public ElementStyle CommandsBackgroundStyle { get { return commandsBackgroundStyle; } }
		public ElementStyle NavigationBackgroundStyle { get { return navigationBackgroundStyle; } }
		public DateTime[] AnnuallyMarkedDates { get; set; }
		public DateTime[] MarkedDates { get; set; }
		public DateTime[] MonthlyMarkedDates { get; set; }
		public DateTime DisplayMonth { get; set; }
		public bool ClearButtonVisible { get; set; }
		public bool TodayButtonVisible { get; set; }
	}
}

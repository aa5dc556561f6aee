/*
 * Implements a date-picker window that returns the chosen day as a "year-month-day" string, or "C"
 * when cancelled. The open event seeds the year/month DataWindow (dw_1) and the shared state from
 * today's date, then calls of_generate_day to write day numbers into one row of the day DataWindow
 * (dw_2). Editing year or month in dw_1 updates is_year/is_month and rebuilds the grid. Clicking a
 * day cell moves the highlight and updates is_currentday. ii_currentid names the highlighted cell:
 * of_generate_day and the clicked handler always restore that cell with of_setcolor_back before
 * highlighting another with of_setcolor. cb_ok and cb_cancel close the window with the result.
 */
using Sybase.PowerBuilder;
using System;

[PBFieldInfoCollection("Width", 955, typeof(PBInt), "Height", 1024, typeof(PBInt), "BackColor", 67108864, typeof(PBLong), "Icon", "AppIcon!", typeof(PBString), "Center", true, typeof(PBBoolean))]
[PBGroup("w_calendar", PBGroupType.Standard, "d:\\fprint\\public.pbl", null)]
public partial class c__w_calendar : Sybase.PowerBuilder.Win.PBWindow
{
  /// <summary>
  /// Day grid: its single row holds day numbers in columns addressed by id, and blank cells hold "
  /// ".
  /// </summary>
  public c__dw_2 dw_2;

  /// <summary>
  /// Year/month entry whose itemchanged handler rebuilds dw_2 whenever either value changes.
  /// </summary>
  public c__dw_1 dw_1;

  public c__cb_cancel cb_cancel;

  public c__cb_ok cb_ok;

  public c__gb_1 gb_1;

  /// <summary>
  /// Highlights the dw_2 column whose id is ai_id; of_setcolor_back writes the opposite text and
  /// background values.
  /// </summary>
  [PBFunction("of_setcolor", new string[] {"integer"}, PBModifier.None, PBFunctionType.Protected)]
  public virtual void of_setcolor(PBInt ai_id)
  {
    // Describe on "#<id>.name" turns the numeric column id into the column name that Modify
    // expressions need, so id 9 yields a string like "<name>".
    PBString local3 = this.dw_2.Describe(new PBString("#") + PBSystemFunctions.String((PBAny) ai_id) + new PBString(".name"));
    PBString pbString1 = local3 + new PBString(".color=\"16777215\" ");
    PBString pbString2 = pbString1 + local3 + new PBString(".background.mode=\"2\" ");
    PBString pbString3 = pbString2 + local3 + new PBString(".background.color=\"16711680\" ");
    // A single Modify call applies all three space-separated assignments ("<name>.color=...
    // <name>.background.mode=... <name>.background.color=...").
    this.dw_2.Modify(pbString3);
  }

  /// <summary>
  /// Undoes of_setcolor for column ai_id by writing the plain text and background values; callers
  /// pass the id of the previously highlighted cell.
  /// </summary>
  [PBFunction("of_setcolor_back", new string[] {"integer"}, PBModifier.None, PBFunctionType.Protected)]
  public virtual void of_setcolor_back(PBInt ai_id)
  {
    PBString local3 = dw_2.Describe(new PBString("#") + PBSystemFunctions.String((PBAny) ai_id) + new PBString(".name"));
    PBString pbString1 = local3 + new PBString(".color=\"0\" ");
    PBString pbString2 = pbString1 + local3 + new PBString(".background.mode=\"2\" ");
    PBString pbString3 = pbString2 + local3 + new PBString(".background.color=\"16777215\" ");
    dw_2.Modify(pbString3);
  }

  /// <summary>
  /// Rebuilds dw_2 for the given year and month and highlights as_currentday; it may also rewrite
  /// is_currentday and always sets ii_currentid when the day is placed.
  /// </summary>
  [PBFunction("of_generate_day", new string[] {"string", "string", "string"}, PBModifier.None, PBFunctionType.Protected)]
  public virtual void of_generate_day(PBString as_year, PBString as_month, PBString as_currentday)
  {
    PBInt pbInt3 = PBInt.DefaultValue;
    // DayNumber of the month's first day, with Sunday as 1, gives both the column that holds day 1
    // and the offset for every later day.
    PBInt pbInt5 = PBSystemFunctions.DayNumber(PBSystemFunctions.Date(as_year + new PBString("-") + as_month + new PBString("-01")));
    PBInt pbInt6 = PBSystemFunctions.Integer((PBAny) as_month);
    PBInt pbInt7 = pbInt6;
    PBBoolean pbBoolean1 = pbInt7 == new PBInt(1);
    if (!(bool)(pbBoolean1))
      pbBoolean1 = pbBoolean1 | pbInt7 == new PBInt(3);
    if (!(bool)(pbBoolean1))
      pbBoolean1 = pbBoolean1 | pbInt7 == new PBInt(5);
    if (!(bool)(pbBoolean1))
      pbBoolean1 = pbBoolean1 | pbInt7 == new PBInt(7);
    if (!(bool)(pbBoolean1))
      pbBoolean1 = pbBoolean1 | pbInt7 == new PBInt(8);
    if (!(bool)(pbBoolean1))
      pbBoolean1 = pbBoolean1 | pbInt7 == new PBInt(10);
    if (!(bool)(pbBoolean1))
      pbBoolean1 = pbBoolean1 | pbInt7 == new PBInt(12);
    // The month is compared as a number, so "03" and "3" both count as March; a value outside 1–12
    // leaves the day count at 0.
    if ((bool) pbBoolean1)
      pbInt3 = new PBInt(31);
    else
    {
      PBBoolean pbBoolean2 = pbInt7 == new PBInt(4);
      if (!(bool)(pbBoolean2))
        pbBoolean2 = pbBoolean2 | pbInt7 == new PBInt(6);
      if (!(bool)(pbBoolean2))
        pbBoolean2 = pbBoolean2 | pbInt7 == new PBInt(9);
      if (!(bool)(pbBoolean2))
        pbBoolean2 = pbBoolean2 | pbInt7 == new PBInt(11);
      if ((bool) pbBoolean2)
        pbInt3 = new PBInt(30);
      else if ((bool) (pbInt7 == new PBInt(2)))
      {
        // February has 29 days only when "<year>-02-29" is a valid date, which lets the runtime's
        // calendar decide leap years.
        if ((bool) PBSystemFunctions.IsDate(as_year + new PBString("-") + new PBString("02-29")))
          pbInt3 = new PBInt(29);
        else
          pbInt3 = new PBInt(28);
      }
    }
    // Every column from 1 to 42 is blanked first so that days from a longer previous month do not
    // remain. The highest filled id is at most 7 + 31 − 1 = 37, so 42 covers every layout.
    for (PBInt pbInt8 = new PBInt(1); (bool) (pbInt8 <= new PBInt(42)); pbInt8 += (PBInt) (short) 1)
      dw_2.SetItem((PBLong) new PBInt(1), pbInt8, (PBAny) new PBString(" "));
    // A selected day past the end of the new month moves to the month's last day.
    if ((bool) ((PBLong) pbInt3 > (PBLong) new PBInt(0)))
    {
      // Clamping is skipped when the day count is 0, so an unknown month changes nothing here.
      if ((bool) ((PBLong) PBSystemFunctions.Integer((PBAny) as_currentday) > (PBLong) pbInt3))
      {
        as_currentday = PBSystemFunctions.String((PBAny) pbInt3);
        is_currentday = as_currentday;
      }
    }
    // The old highlight is cleared before any cell is refilled. Otherwise a cell that no longer
    // holds the selected day would keep its colors.
    if ((bool) (ii_currentid != new PBInt(0)))
      of_setcolor_back(ii_currentid);
    // Ids run from the first-day column through first + days − 1. With a first DayNumber of 4 and
    // 30 days, columns 4–33 are filled; with 0 days the loop does not run.
    for (PBInt pbInt9 = pbInt5; (bool) (pbInt9 <= (PBInt) ((PBLong) pbInt3 + (PBLong) pbInt5 - (PBLong) new PBInt(1))); pbInt9 += (PBInt) (short) 1)
    {
      // The cell value is id − first + 1, so with a first DayNumber of 4, column 4 shows "1" and
      // column 33 shows "30".
      dw_2.SetItem((PBLong) new PBInt(1), pbInt9, (PBAny) PBSystemFunctions.String((PBAny) ((PBLong) pbInt9 - (PBLong) pbInt5 + (PBLong) new PBInt(1))));
      // The id of the cell holding as_currentday becomes the new highlight. If that day did not
      // exist in the new month (for example 31 after switching to a 30-day month), it was moved
      // to the last day above.
      if ((bool) ((PBLong) PBSystemFunctions.Integer((PBAny) as_currentday) == (PBLong) pbInt9 - (PBLong) pbInt5 + (PBLong) new PBInt(1)))
      {
        of_setcolor(pbInt9);
        ii_currentid = pbInt9;
      }
    }
  }

  /// <summary>
  /// Instantiates the five child controls and registers them in the window's Control array (bounds
  /// 1–5); destroy releases the same five.
  /// </summary>
  [PBEvent("create")]
  public override void create()
  {
    this.dw_2 = (c__dw_2) this.CreateInstance((PBPowerObject) this, "c__dw_2");
    this.dw_1 = (c__dw_1) this.CreateInstance((PBPowerObject) this, "c__dw_1");
    this.cb_cancel = (c__cb_cancel) this.CreateInstance((PBPowerObject) this, "c__cb_cancel");
    this.cb_ok = (c__cb_ok) this.CreateInstance((PBPowerObject) this, "c__cb_ok");
    this.gb_1 = (c__gb_1) this.CreateInstance((PBPowerObject) this, "c__gb_1");
    ((PBArray) this.Control).AssignFrom((PBArray) new PBBoundedArray(typeof (Sybase.PowerBuilder.Win.PBDragObject), new PBArray.ArrayBounds(new int[] {1, 5}), (Array) new Sybase.PowerBuilder.Win.PBDragObject[5]
    {
      (Sybase.PowerBuilder.Win.PBDragObject) this.dw_2,
      (Sybase.PowerBuilder.Win.PBDragObject) this.dw_1,
      (Sybase.PowerBuilder.Win.PBDragObject) this.cb_cancel,
      (Sybase.PowerBuilder.Win.PBDragObject) this.cb_ok,
      (Sybase.PowerBuilder.Win.PBDragObject) this.gb_1
    }));
  }

  /// <summary>
  /// Destroys each child created in create through the current session.
  /// </summary>
  [PBEvent("destroy")]
  public override void destroy()
  {
    ((IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject((object) this.dw_2);
    ((IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject((object) this.dw_1);
    ((IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject((object) this.cb_cancel);
    ((IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject((object) this.cb_ok);
    ((IPBSession) Sybase.PowerBuilder.Win.PBSession.CurrentSession).DestroyObject((object) this.gb_1);
  }

  /// <summary>
  /// Runs as a posted event, so it executes after the window is opened. It returns 0.
  /// </summary>
  [PBEvent("open")]
  [PBEventToken(PBEventTokens.postedSystemEvent)]
  public override PBLong open()
  {
    // InsertRow(0) appends one empty row to each DataWindow; every later SetItem and data access
    // uses row 1, which exists only after this.
    this.dw_1.InsertRow((PBLong) new PBInt(0));
    this.dw_2.InsertRow((PBLong) new PBInt(0));
    // The "mm" and "dd" formats give two-digit strings, so the initial return value has the form
    // "yyyy-mm-dd".
    PBDate pbDate = PBSystemFunctions.Today();
    this.is_year = PBSystemFunctions.String((PBAny) pbDate, new PBString("yyyy"));
    this.is_month = PBSystemFunctions.String((PBAny) pbDate, new PBString("mm"));
    this.is_currentday = PBSystemFunctions.String((PBAny) pbDate, new PBString("dd"));
    ((PBExtObject) this.dw_1.Object)[new PBString("month"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] { (PBLong) new PBInt(1) })] = (PBAny) this.is_month;
    ((PBExtObject) this.dw_1.Object)[new PBString("year"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] { (PBLong) new PBInt(1) })] = (PBAny) PBSystemFunctions.Integer((PBAny) this.is_year);
    // Must run after the rows are inserted and the state fields are set, because it writes to dw_2
    // row 1 and uses is_currentday.
    this.of_generate_day(this.is_year, this.is_month, this.is_currentday);
    return new PBLong(0);
  }

  /// <summary>
  /// Selected year as text; dw_1's itemchanged handler replaces it with the entered value, and
  /// cb_ok puts it in the result.
  /// </summary>
  [PBVariable(VariableTypeKind.Instance, "is_year", null, "w_calendar", null, null, PBModifier.None, "")]
  public PBString is_year = PBString.DefaultValue;

  [PBVariable(VariableTypeKind.Instance, "is_month", null, "w_calendar", null, null, PBModifier.None, "")]
  public PBString is_month = PBString.DefaultValue;

  /// <summary>
  /// Selected day as text; of_generate_day may shrink it to the month's last day, and the clicked
  /// handler pads single digits with a leading "0".
  /// </summary>
  [PBVariable(VariableTypeKind.Instance, "is_currentday", null, "w_calendar", null, null, PBModifier.None, "")]
  public PBString is_currentday = PBString.DefaultValue;

  /// <summary>
  /// Id of the highlighted dw_2 column; 0, the default, means no highlight exists, so
  /// of_setcolor_back is not called.
  /// </summary>
  [PBVariable(VariableTypeKind.Instance, "ii_currentid", null, "w_calendar", null, null, PBModifier.None, "")]
  public PBInt ii_currentid = PBInt.DefaultValue;

  /// <summary>
  /// Runs _init, which sets up the window itself.
  /// </summary>
  public c__w_calendar()
  {
    this._init();
  }

  /// <summary>
  /// Day grid control: a click on a filled cell selects that day in the parent window.
  /// </summary>
  [PBFieldInfoCollection("X", 55, typeof(PBInt), "Y", 212, typeof(PBInt), "Width", 800, typeof(PBInt), "Height", 608, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_days", typeof(PBString), "LiveScroll", true, typeof(PBBoolean))]
  public class c__dw_2 : Sybase.PowerBuilder.Win.PBDataWindow
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.mouseSingleClicked)]
    public override PBLong clicked(PBInt xpos, PBInt ypos, PBLong row, PBDWObject dwo)
    {
      // Clicks on headers, labels, or empty space are ignored; only column objects carry a day.
      if ((bool) ((PBString) ((PBExtObject) dwo)[new PBString("type"), PBBoolean.True] != new PBString("column")))
        return new PBLong(0);
      // Blank cells before or after the month's days hold no day number and are ignored too.
      if ((bool) ((PBLong) PBSystemFunctions.Integer(((PBExtObject) this.Object)[new PBString("data"), new PBUInt((ushort) 2), new PBUnboundedLongArray(new PBLong[] { (PBLong) new PBInt(1), (PBLong) PBSystemFunctions.Integer(((PBExtObject) dwo)[new PBString("id"), PBBoolean.True]) }), PBBoolean.True]) == (PBLong) new PBInt(0)))
        return new PBLong(0);
      // The previous cell is restored first because ii_currentid is overwritten on the next line.
      if ((bool) (((c__w_calendar) this.Parent).ii_currentid != new PBInt(0)))
        ((c__w_calendar) this.Parent).of_setcolor_back(((c__w_calendar) this.Parent).ii_currentid);
      ((c__w_calendar) this.Parent).ii_currentid = PBSystemFunctions.Integer(((PBExtObject) dwo)[new PBString("id"), PBBoolean.True]);
      ((c__w_calendar) this.Parent).is_currentday = (PBString) ((PBExtObject) this.Object)[new PBString("data"), new PBUInt((ushort) 2), new PBUnboundedLongArray(new PBLong[] { (PBLong) new PBInt(1), (PBLong) ((c__w_calendar) this.Parent).ii_currentid }), PBBoolean.True];
      // A one-digit day gains a leading zero, so "5" becomes "05". Clamped days from
      // of_generate_day are always 28 or more and need no padding.
      if ((bool) ((PBLong) PBSystemFunctions.Integer((PBAny) ((c__w_calendar) this.Parent).is_currentday) < (PBLong) new PBInt(10)))
        ((c__w_calendar) this.Parent).is_currentday = new PBString("0") + ((c__w_calendar) this.Parent).is_currentday;
      ((c__w_calendar) this.Parent).of_setcolor(((c__w_calendar) this.Parent).ii_currentid);
      // Returns 0 on every path.
      return new PBLong(0);
    }

    /// <summary>
    /// Sets position, size, and the d_days data object, and connects the clicked handler to
    /// ClickedEvent; OnInitialUpdate runs after the settings.
    /// </summary>
    private void _init()
    {
      this.X = new PBInt(55);
      this.Y = new PBInt(212);
      this.Width = new PBInt(800);
      this.Height = new PBInt(608);
      this.TabOrder = new PBInt(40);
      this.Title = new PBString("none");
      this.DataObject = new PBString("d_days");
      this.LiveScroll = new PBBoolean(true);
      this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
      this.ClickedEvent += new PBM_EventHandler_dwn_iildw(this.clicked);
      this.OnInitialUpdate();
    }

    public c__dw_2()
    {
      this._init();
    }
  }

  /// <summary>
  /// Year/month entry control; every accepted change rebuilds the parent's day grid.
  /// </summary>
  [PBFieldInfoCollection("X", 46, typeof(PBInt), "Y", 72, typeof(PBInt), "Width", 827, typeof(PBInt), "Height", 132, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "Title", "none", typeof(PBString), "DataObject", "d_yearmonth", typeof(PBString), "Border", false, typeof(PBBoolean), "LiveScroll", true, typeof(PBBoolean))]
  public class c__dw_1 : Sybase.PowerBuilder.Win.PBDataWindow
  {
    [PBEvent("itemchanged")]
    [PBEventToken(PBEventTokens.cursorUpdate)]
    public override PBLong itemchanged(PBLong row, PBDWObject dwo, PBString data)
    {
      // The edited column's name selects the branch; edits to any other column are accepted
      // without rebuilding.
      PBAny pbAny = ((PBExtObject) dwo)[new PBString("name"), PBBoolean.True];
      if ((bool) (pbAny == (PBAny) new PBString("year")))
      {
        // Years outside 1950–2049 trigger a message box. Returning 1 rejects the value, so is_year
        // and the grid stay unchanged.
        if ((bool) ((PBLong) PBSystemFunctions.Integer((PBAny) data) < (PBLong) new PBInt(1950) | (PBLong) PBSystemFunctions.Integer((PBAny) data) > (PBLong) new PBInt(2049)))
        {
          Sybase.PowerBuilder.Win.PBSystemFunctions.MessageBox(new PBString("信息"), new PBString("年份应在1950 - 2049 之间"));
          return new PBLong(1);
        }
        ((c__w_calendar) this.Parent).is_year = data;
        ((c__w_calendar) this.Parent).is_month = (PBString) ((PBExtObject) this.Object)[new PBString("month"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True];
        ((c__w_calendar) this.Parent).of_generate_day(((c__w_calendar) this.Parent).is_year, ((c__w_calendar) this.Parent).is_month, ((c__w_calendar) this.Parent).is_currentday);
      }
      else if ((bool) (pbAny == (PBAny) new PBString("month")))
      {
        ((c__w_calendar) this.Parent).is_month = data;
        ((c__w_calendar) this.Parent).is_year = PBSystemFunctions.String(((PBExtObject) this.Object)[new PBString("year"), new PBUInt((ushort) 1), new PBUnboundedLongArray(new PBLong[] { row }), PBBoolean.True]);
        ((c__w_calendar) this.Parent).of_generate_day(((c__w_calendar) this.Parent).is_year, ((c__w_calendar) this.Parent).is_month, ((c__w_calendar) this.Parent).is_currentday);
      }
      return new PBLong(0);
    }

    /// <summary>
    /// AcceptText commits a pending edit when the control loses focus, so itemchanged validates and
    /// applies it.
    /// </summary>
    [PBEvent("losefocus")]
    [PBEventToken(PBEventTokens.loseInputFocus)]
    public override PBLong losefocus()
    {
      this.AcceptText();
      return new PBLong(0);
    }

    /// <summary>
    /// Sets layout and the d_yearmonth data object, and connects the itemchanged and losefocus
    /// handlers.
    /// </summary>
    private void _init()
    {
      this.X = new PBInt(46);
      this.Y = new PBInt(72);
      this.Width = new PBInt(827);
      this.Height = new PBInt(132);
      this.TabOrder = new PBInt(30);
      this.Title = new PBString("none");
      this.DataObject = new PBString("d_yearmonth");
      this.Border = new PBBoolean(false);
      this.LiveScroll = new PBBoolean(true);
      this.BorderStyle = new PBBorderStyleValue(PBBorderStyle.StyleLowered);
      this.ItemChangedEvent += new PBM_EventHandler_dwn_ldws(this.itemchanged);
      this.LoseFocusEvent += new PBM_EventHandler(this.losefocus);
      this.OnInitialUpdate();
    }

    public c__dw_1()
    {
      this._init();
    }
  }

  /// <summary>
  /// Cancel button: closes the parent and returns "C" instead of a date.
  /// </summary>
  [PBFieldInfoCollection("X", 480, typeof(PBInt), "Y", 872, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 40, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "取消", typeof(PBString))]
  public class c__cb_cancel : Sybase.PowerBuilder.Win.PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.pbmButtonClicked)]
    public override PBLong clicked()
    {
      Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((Sybase.PowerBuilder.Win.PBWindow) (c__w_calendar) this.Parent, new PBString("C"));
      return new PBLong(0);
    }

    private void _init()
    {
      this.X = new PBInt(480);
      this.Y = new PBInt(872);
      this.Width = new PBInt(343);
      this.Height = new PBInt(104);
      this.TabOrder = new PBInt(40);
      this.TextSize = new PBInt(-9);
      this.Weight = new PBInt(400);
      this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
      this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
      this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
      this.FaceName = new PBString("Arial");
      this.Text = new PBString("取消");
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_cancel()
    {
      this._init();
    }
  }

  /// <summary>
  /// OK button: closes the parent and returns the current selection.
  /// </summary>
  [PBFieldInfoCollection("X", 96, typeof(PBInt), "Y", 872, typeof(PBInt), "Width", 343, typeof(PBInt), "Height", 104, typeof(PBInt), "TabOrder", 30, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "Text", "确定", typeof(PBString))]
  public class c__cb_ok : Sybase.PowerBuilder.Win.PBCommandButton
  {
    [PBEvent("clicked")]
    [PBEventToken(PBEventTokens.pbmButtonClicked)]
    public override PBLong clicked()
    {
      // Joins the three state strings with "-", for example "2024" + "-" + "03" + "-" + "05". The
      // month text is whatever open or itemchanged last stored.
      PBString pbString = ((c__w_calendar) this.Parent).is_year + new PBString("-") + ((c__w_calendar) this.Parent).is_month + new PBString("-") + ((c__w_calendar) this.Parent).is_currentday;
      Sybase.PowerBuilder.Win.PBSystemFunctions.CloseWithReturn((Sybase.PowerBuilder.Win.PBWindow) (c__w_calendar) this.Parent, pbString);
      return new PBLong(0);
    }

    private void _init()
    {
      this.X = new PBInt(96);
      this.Y = new PBInt(872);
      this.Width = new PBInt(343);
      this.Height = new PBInt(104);
      this.TabOrder = new PBInt(30);
      this.TextSize = new PBInt(-9);
      this.Weight = new PBInt(400);
      this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
      this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
      this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
      this.FaceName = new PBString("Arial");
      this.Text = new PBString("确定");
      this.ClickedEvent += new PBM_EventHandler(this.clicked);
      this.OnInitialUpdate();
    }

    public c__cb_ok()
    {
      this._init();
    }
  }

  /// <summary>
  /// Group box that frames the other controls; it has no event handlers.
  /// </summary>
  [PBFieldInfoCollection("X", 18, typeof(PBInt), "Y", 20, typeof(PBInt), "Width", 873, typeof(PBInt), "Height", 824, typeof(PBInt), "TabOrder", 20, typeof(PBInt), "TextSize", -9, typeof(PBInt), "Weight", 400, typeof(PBInt), "FaceName", "Arial", typeof(PBString), "TextColor", 33554432, typeof(PBLong), "BackColor", 67108864, typeof(PBLong))]
  public class c__gb_1 : Sybase.PowerBuilder.Win.PBGroupBox
  {
    private void _init()
    {
      this.X = new PBInt(18);
      this.Y = new PBInt(20);
      this.Width = new PBInt(873);
      this.Height = new PBInt(824);
      this.TabOrder = new PBInt(20);
      this.TextSize = new PBInt(-9);
      this.Weight = new PBInt(400);
      this.FontCharSet = new PBFontCharSetValue(PBFontCharSet.Ansi);
      this.FontPitch = new PBFontPitchValue(PBFontPitch.Variable);
      this.FontFamily = new PBFontFamilyValue(PBFontFamily.Swiss);
      this.FaceName = new PBString("Arial");
      this.TextColor = new PBLong(33554432);
      this.BackColor = new PBLong(67108864);
      this.OnInitialUpdate();
    }

    public c__gb_1()
    {
      this._init();
    }
  }
}

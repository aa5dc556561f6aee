// Stand-in for the PowerBuilder .NET runtime: the DataWindow functions of DataStores, DataWindow
// DataWindow controls (the same members in both) and DataWindow children (what the program calls
// on them), forwarded to their DwHost.
using System.Linq;
using Sybase.PowerBuilder.DataWindowEngine;

namespace Sybase.PowerBuilder.Win
{
	public partial class PBDataStore : IDwHolder
	{
		DwHost dw;
		DwHost IDwHolder.Dw => Dw;
		internal DwHost Dw => dw ?? (dw = new DwHost());
		PBDWObject dwObject;
		public PBString DataObject { get => new PBString(Dw.DataObject); set => Dw.SetDataObject((string)value); }
		public PBInt Create(PBString syntax, ref PBString error) => Dw.Create(syntax, ref error);
		/// <summary>
		/// When no error buffer is passed, this stub discards Create's error text without showing
		/// it, unlike PowerBuilder, which displays the error in a message box.
		/// </summary>
		public PBInt Create(PBString syntax) { PBString e = new PBString(""); return Dw.Create(syntax, ref e); }
		public PBString Describe(PBString request) => Dw.Describe(request);
		public PBString Modify(PBString text) => Dw.Modify(text);
		public PBInt SetPosition(PBString name, PBString band, PBBoolean bringToFront) => Dw.SetPosition(name, band, bringToFront);
		public PBLong RowCount() => Dw.RowCount();
		public PBLong DeletedCount() => Dw.DeletedCount();
		public PBLong FilteredCount() => Dw.FilteredCount();
		public PBLong InsertRow(PBLong before) => Dw.InsertRow(before);
		public PBInt DeleteRow(PBLong row) => Dw.DeleteRow(row);
		public PBInt Reset() => Dw.Reset();
		public PBLong GetRow() => Dw.GetRow();
		public PBInt SetRow(PBLong row) => Dw.SetRow(row);
		public PBInt ScrollToRow(PBLong row) => Dw.ScrollToRow(row);
		public PBLong ScrollNextRow() => Dw.ScrollNextRow();
		public PBLong ScrollPriorRow() => Dw.ScrollPriorRow();
		public PBInt SetColumn(PBAny column) => Dw.SetColumn(column);
		public PBInt GetColumn() => Dw.GetColumn();
		public PBString GetColumnName() => Dw.GetColumnName();
		public PBInt SelectRow(PBLong row, PBBoolean select) => Dw.SelectRow(row, select);
		public PBBoolean IsSelected(PBLong row) => Dw.IsSelected(row);
		public PBLong GetSelectedRow(PBLong after) => Dw.GetSelectedRow(after);
		public PBInt RowsCopy(PBLong start, PBLong end, PBDWBufferValue from, PBPowerObject target, PBLong before, PBDWBufferValue to) => Dw.RowsCopy(start, end, from, target, before, to);
		public PBInt ShareData(PBPowerObject secondary) => Dw.ShareData(secondary);
		public PBInt SetItem(PBLong row, PBAny column, PBAny value) => Dw.SetItem(row, column, value);
		public PBString GetItemString(PBLong row, PBAny column) => Dw.GetItemString(row, column);
		public PBDouble GetItemNumber(PBLong row, PBAny column) => Dw.GetItemNumber(row, column);
		public PBDecimal GetItemDecimal(PBLong row, PBAny column) => Dw.GetItemDecimal(row, column);
		public PBDate GetItemDate(PBLong row, PBAny column) => Dw.GetItemDate(row, column);
		public PBDateTime GetItemDateTime(PBLong row, PBAny column) => Dw.GetItemDateTime(row, column);
		public PBTime GetItemTime(PBLong row, PBAny column) => Dw.GetItemTime(row, column);
		public PBInt SetText(PBString text) => Dw.SetText(text);
		public PBInt AcceptText() => Dw.AcceptText();
		public PBInt SetFilter(PBString filter) => Dw.SetFilter(filter);
		public PBInt Filter() => Dw.Filter();
		public PBInt SetSort(PBString sort) => Dw.SetSort(sort);
		public PBInt Sort() => Dw.Sort();
		public PBLong Find(PBString expression, PBLong start, PBLong end) => Dw.Find(expression, start, end);
		public PBLong ImportString(PBSaveAsTypeValue type, PBString text, params PBAny[] more) => Dw.ImportString(type, text, more);
		public PBLong ImportString(PBString text, params PBAny[] more) => Dw.ImportString(null, text, more);
		public PBLong ImportFile(PBSaveAsTypeValue type, PBString path, params PBAny[] more) => Dw.ImportFile(type, path, more);
		public PBLong ImportFile(PBString path, params PBAny[] more) => Dw.ImportFile(null, path, more);
		public PBInt SaveAs(PBString path, PBSaveAsTypeValue type, PBBoolean headings) => Dw.SaveAs(path, type, headings);
		public PBLong GetFullState(ref PBBlob state) => Dw.GetFullState(ref state);
		public PBLong SetFullState(PBBlob state) => Dw.SetFullState(state);
		public PBInt SetTransObject(PBTransaction transaction) => Dw.SetTransObject(transaction);
		public PBLong Retrieve(params PBAny[] args) => Dw.Retrieve(args);
		public PBLong Retrieve(PBAny arg, PBAny[] more) => Dw.Retrieve(new[] { arg }.Concat(more ?? new PBAny[0]).ToArray());
		public PBInt Update() => Dw.Update();
		public PBInt Print() => Dw.Print();
		/// <summary>
		/// The cancelDialog argument is ignored in this stub, unlike PowerBuilder, which shows a
		/// dialog that lets the user cancel printing when it is true.
		/// </summary>
		public PBInt Print(PBBoolean cancelDialog) => Dw.Print();
		/// <summary>The drop-down DataWindow of a column into child (a PBDataWindowChild); 1 or -1.</summary>
		public PBInt GetChild<T>(PBString column, ref T child) where T : class
		{
			var e = Dw.Engine.GetChild((string)column ?? "");
			if (e == null) return new PBInt(-1);
			var c = child as PBDataWindowChild ?? new PBDataWindowChild();
			c.Bind(e, Dw);
			child = c as T;
			return new PBInt((short)(child == null ? -1 : 1));
		}
		/// <summary>The DataWindow's objects and columns by name (dw.Object.name...).</summary>
		public PBDWObject Object => dwObject ?? (dwObject = new PBDWObject(Dw, null));
	}

	public partial class PBDataWindowChild : IDwHolder
	{
		DwHost dw, parentDw;
		DwHost IDwHolder.Dw => Dw;
		internal DwHost Dw => dw ?? (dw = new DwHost());
		/// <summary>Binds the child to the drop-down engine of a parent's column; changes repaint the parent.</summary>
		internal void Bind(DwEngine e, DwHost parent)
		{
			parentDw = parent;
			dw = new DwHost(e) { DataObject = e.DataObject };
			dw.Changed = () => parentDw.Changed();
		}
		public PBString Describe(PBString request) => Dw.Describe(request);
		public PBLong RowCount() => Dw.RowCount();
		public PBInt Reset() => Dw.Reset();
		public PBLong ImportString(PBSaveAsTypeValue type, PBString text, params PBAny[] more) => Dw.ImportString(type, text, more);
		public PBLong ImportString(PBString text, params PBAny[] more) => Dw.ImportString(null, text, more);
	}

	public partial class PBDataWindow : IDwHolder
	{
		DwHost IDwHolder.Dw => Dw;
		PBDWObject dwObject;
		public PBString DataObject { get => new PBString(Dw.DataObject); set => Dw.SetDataObject((string)value); }
		public PBInt Create(PBString syntax, ref PBString error) => Dw.Create(syntax, ref error);
		/// <summary>
		/// When no error buffer is passed, this stub discards Create's error text without showing
		/// it, unlike PowerBuilder, which displays the error in a message box.
		/// </summary>
		public PBInt Create(PBString syntax) { PBString e = new PBString(""); return Dw.Create(syntax, ref e); }
		public PBString Describe(PBString request) => Dw.Describe(request);
		public PBString Modify(PBString text) => Dw.Modify(text);
		public PBInt SetPosition(PBString name, PBString band, PBBoolean bringToFront) => Dw.SetPosition(name, band, bringToFront);
		public PBLong RowCount() => Dw.RowCount();
		public PBLong DeletedCount() => Dw.DeletedCount();
		public PBLong FilteredCount() => Dw.FilteredCount();
		public PBLong InsertRow(PBLong before) => Dw.InsertRow(before);
		public PBInt DeleteRow(PBLong row) => Dw.DeleteRow(row);
		public PBInt Reset() => Dw.Reset();
		public PBLong GetRow() => Dw.GetRow();
		public PBInt SetRow(PBLong row) => Dw.SetRow(row);
		public PBInt ScrollToRow(PBLong row) => Dw.ScrollToRow(row);
		public PBLong ScrollNextRow() => Dw.ScrollNextRow();
		public PBLong ScrollPriorRow() => Dw.ScrollPriorRow();
		public PBInt SetColumn(PBAny column) => Dw.SetColumn(column);
		public PBInt GetColumn() => Dw.GetColumn();
		public PBString GetColumnName() => Dw.GetColumnName();
		public PBInt SelectRow(PBLong row, PBBoolean select) => Dw.SelectRow(row, select);
		public PBBoolean IsSelected(PBLong row) => Dw.IsSelected(row);
		public PBLong GetSelectedRow(PBLong after) => Dw.GetSelectedRow(after);
		public PBInt RowsCopy(PBLong start, PBLong end, PBDWBufferValue from, PBPowerObject target, PBLong before, PBDWBufferValue to) => Dw.RowsCopy(start, end, from, target, before, to);
		public PBInt ShareData(PBPowerObject secondary) => Dw.ShareData(secondary);
		public PBInt SetItem(PBLong row, PBAny column, PBAny value) => Dw.SetItem(row, column, value);
		public PBString GetItemString(PBLong row, PBAny column) => Dw.GetItemString(row, column);
		public PBDouble GetItemNumber(PBLong row, PBAny column) => Dw.GetItemNumber(row, column);
		public PBDecimal GetItemDecimal(PBLong row, PBAny column) => Dw.GetItemDecimal(row, column);
		public PBDate GetItemDate(PBLong row, PBAny column) => Dw.GetItemDate(row, column);
		public PBDateTime GetItemDateTime(PBLong row, PBAny column) => Dw.GetItemDateTime(row, column);
		public PBTime GetItemTime(PBLong row, PBAny column) => Dw.GetItemTime(row, column);
		public PBInt SetText(PBString text) => Dw.SetText(text);
		public PBInt AcceptText() => Dw.AcceptText();
		public PBInt SetFilter(PBString filter) => Dw.SetFilter(filter);
		public PBInt Filter() => Dw.Filter();
		public PBInt SetSort(PBString sort) => Dw.SetSort(sort);
		public PBInt Sort() => Dw.Sort();
		public PBLong Find(PBString expression, PBLong start, PBLong end) => Dw.Find(expression, start, end);
		public PBLong ImportString(PBSaveAsTypeValue type, PBString text, params PBAny[] more) => Dw.ImportString(type, text, more);
		public PBLong ImportString(PBString text, params PBAny[] more) => Dw.ImportString(null, text, more);
		public PBLong ImportFile(PBSaveAsTypeValue type, PBString path, params PBAny[] more) => Dw.ImportFile(type, path, more);
		public PBLong ImportFile(PBString path, params PBAny[] more) => Dw.ImportFile(null, path, more);
		public PBInt SaveAs(PBString path, PBSaveAsTypeValue type, PBBoolean headings) => Dw.SaveAs(path, type, headings);
		public PBLong GetFullState(ref PBBlob state) => Dw.GetFullState(ref state);
		public PBLong SetFullState(PBBlob state) => Dw.SetFullState(state);
		public PBInt SetTransObject(PBTransaction transaction) => Dw.SetTransObject(transaction);
		public PBLong Retrieve(params PBAny[] args) => Dw.Retrieve(args);
		public PBLong Retrieve(PBAny arg, PBAny[] more) => Dw.Retrieve(new[] { arg }.Concat(more ?? new PBAny[0]).ToArray());
		public PBInt Update() => Dw.Update();
		public PBInt Print() => Dw.Print();
		/// <summary>
		/// The cancelDialog argument is ignored in this stub, unlike PowerBuilder, which shows a
		/// dialog that lets the user cancel printing when it is true.
		/// </summary>
		public PBInt Print(PBBoolean cancelDialog) => Dw.Print();
		/// <summary>The drop-down DataWindow of a column into child (a PBDataWindowChild); 1 or -1.</summary>
		public PBInt GetChild<T>(PBString column, ref T child) where T : class
		{
			var e = Dw.Engine.GetChild((string)column ?? "");
			if (e == null) return new PBInt(-1);
			var c = child as PBDataWindowChild ?? new PBDataWindowChild();
			c.Bind(e, Dw);
			child = c as T;
			return new PBInt((short)(child == null ? -1 : 1));
		}
		/// <summary>The DataWindow's objects and columns by name (dw.Object.name...).</summary>
		public PBDWObject Object => dwObject ?? (dwObject = new PBDWObject(Dw, null));
	}
}
namespace Sybase.PowerBuilder.Win
{
	public partial class PBDataWindowChild : PBNonVisualObject { }
}

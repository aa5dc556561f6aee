/*
 * Looks up area ids for the current order and opens an area window, and also provides picture
 * helpers. of_area_show takes the recipient and sender state, city and district names from the
 * current dw_1 row. It resolves each set to an id by walking the area rows in dw_area level by
 * level. It then passes both ids and the recipient address to w_area_show. The other methods strip
 * a character from a string, read or append a file in chunks, and download a picture over the
 * internet.
 */
using System;
using Sybase.PowerBuilder;
using Sybase.PowerBuilder.Win;
using PBSystemFunctions = Sybase.PowerBuilder.PBSystemFunctions;
using PBWinFunctions = Sybase.PowerBuilder.Win.PBSystemFunctions;

public partial class c__w_main : PBWindow
{
	[PBFunction("of_area_show", new string[] { }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBInt of_area_show()
	{
		PBLong ll_row = PBLong.DefaultValue;
		PBLong ll_rowcount = PBLong.DefaultValue;
		PBLong ll_find = PBLong.DefaultValue;
		PBLong ll_find1 = PBLong.DefaultValue;
		PBString ls_id = PBString.DefaultValue;
		PBString ls_parent_id = PBString.DefaultValue;
		PBString ls_rec_address = PBString.DefaultValue;
		PBString ls_rec_prov = PBString.DefaultValue;
		PBString ls_rec_city = PBString.DefaultValue;
		PBString ls_rec_dist = PBString.DefaultValue;
		PBString ls_sen_prov = PBString.DefaultValue;
		PBString ls_sen_city = PBString.DefaultValue;
		PBString ls_sen_dist = PBString.DefaultValue;
		// Parameter structure that carries the two resolved ids and the address line to
		// w_area_show.
		c__st_parms st_parm = (c__st_parms)((IPBSession)PBSessionBase.GetCurrentSession()).CreateInstance(typeof(c__st_parms));

		// GetRow gives the current row of dw_1, and a value below 1 means there is none to read,
		// so the method returns -1.
		ll_row = ((PBDataWindow)this.dw_1).GetRow();
		if(ll_row < 1)
		{
			return new PBInt(-1);
		}

		ll_rowcount = this.dw_area.RowCount();
		// The area list is loaded only when dw_area is empty, so later calls reuse the rows that
		// are already there.
		if(ll_rowcount == 0)
		{
			// The wait window stays open while of_area_get runs and is closed on both the failure
			// path and the success path.
			PBWinFunctions.Open<c__w_pleasewait>(ref global::c__eprint.GetCurrentApplication().w_pleasewait);
			// Any nonzero result from of_area_get is treated as failure, and the method returns -1
			// before touching any row data.
			ll_find1 = (PBLong)(this.of_area_get());
			if(ll_find1 != 0)
			{
				PBWinFunctions.Close((PBWindow)global::c__eprint.GetCurrentApplication().w_pleasewait);
				return new PBInt(-1);
			}
			PBWinFunctions.Close((PBWindow)global::c__eprint.GetCurrentApplication().w_pleasewait);
			// The row count is read again after loading, because every Find below searches rows 1
			// to ll_rowcount.
			ll_rowcount = this.dw_area.RowCount();
		}

		ls_rec_prov = (PBString)((PBExtObject)((PBDataWindow)this.dw_1).Object)[new PBString("state"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];
		ls_rec_city = (PBString)((PBExtObject)((PBDataWindow)this.dw_1).Object)[new PBString("city"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];
		ls_rec_dist = (PBString)((PBExtObject)((PBDataWindow)this.dw_1).Object)[new PBString("district"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];
		ls_rec_address = (PBString)((PBExtObject)((PBDataWindow)this.dw_1).Object)[new PBString("address"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];

		ls_sen_prov = (PBString)((PBExtObject)((PBDataWindow)this.dw_1).Object)[new PBString("send_state"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];
		ls_sen_city = (PBString)((PBExtObject)((PBDataWindow)this.dw_1).Object)[new PBString("send_city"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];
		ls_sen_dist = (PBString)((PBExtObject)((PBDataWindow)this.dw_1).Object)[new PBString("send_district"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_row }), PBBoolean.True];

		// Type '2' rows are matched against the state name. Each later level also filters on
		// parent_id, so a city or district name that appears under several parents still resolves
		// within the chosen parent.
		ll_find = this.dw_area.Find("type='2' and name='" + ls_rec_prov + "'", 1, ll_rowcount);
		if(ll_find > 0)
		{
			// ls_id is overwritten at each level, so after the district match it holds the
			// district row's id.
			ls_id = (PBString)((PBExtObject)this.dw_area.Object)[new PBString("id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_find }), PBBoolean.True];
			ll_find = this.dw_area.Find("type='3' and name='" + ls_rec_city + "' and parent_id='" + ls_id + "'",  1, ll_rowcount);
			if(ll_find > 0)
			{
				ls_id = (PBString)((PBExtObject)this.dw_area.Object)[new PBString("id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_find }), PBBoolean.True];
				ll_find = this.dw_area.Find("type='4' and name='" + ls_rec_dist + "' and parent_id='" + ls_id + "'",  1, ll_rowcount);
				if(ll_find > 0)
				{
					ls_id = (PBString)((PBExtObject)this.dw_area.Object)[new PBString("id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_find }), PBBoolean.True];
				}
				else
				{
					// Each missing level gets its own message box naming the recipient level that
					// failed, and the method returns -1.
					PBWinFunctions.MessageBox("提示", "收件人城区未找到!");
					return new PBInt(-1);
				}
			}
			else
			{
				PBWinFunctions.MessageBox("提示", "收件人城市未找到!");
				return new PBInt(-1);
			}
			
		}
		else
		{
			PBWinFunctions.MessageBox("提示", "收件人省份未找到!");
			return new PBInt(-1);
		}

		// The sender lookup repeats the recipient chain, but writes into ls_parent_id and ll_find1
		// instead.
		ll_find1 = this.dw_area.Find("type='2' and name='" + ls_sen_prov + "'", 1, ll_rowcount);
		if(ll_find1 > 0)
		{
			ls_parent_id = (PBString)((PBExtObject)this.dw_area.Object)[new PBString("id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_find1 }), PBBoolean.True];
			ll_find1 = this.dw_area.Find("type='3' and name='" + ls_sen_city + "' and parent_id='" + ls_parent_id + "'",  1, ll_rowcount);
			if(ll_find1 > 0)
			{
				ls_parent_id = (PBString)((PBExtObject)this.dw_area.Object)[new PBString("id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_find1 }), PBBoolean.True];
				ll_find1 = this.dw_area.Find("type='4' and name='" + ls_sen_dist + "' and parent_id='" + ls_parent_id + "'",  1, ll_rowcount);
				if(ll_find1 > 0)
				{
					ls_parent_id = (PBString)((PBExtObject)this.dw_area.Object)[new PBString("id"), new PBUInt((ushort)1), new PBUnboundedLongArray(new PBLong[] { ll_find1 }), PBBoolean.True];
				}
				else
				{
					PBWinFunctions.MessageBox("提示", "发件人城区未找到!");
					return new PBInt(-1);
				}

			}
			else
			{
				PBWinFunctions.MessageBox("提示", "发件人城市未找到!");
				return new PBInt(-1);
			}
			
		}
		else
		{
			PBWinFunctions.MessageBox("提示", "发件人省份未找到!");
			return new PBInt(-1);
		}

		((PBArray)st_parm.stringarr)[((PBUnboundedArray)st_parm.stringarr).Extend(1)] = ls_parent_id;
		((PBArray)st_parm.stringarr)[((PBUnboundedArray)st_parm.stringarr).Extend(2)] = ls_id;
		((PBArray)st_parm.stringarr)[((PBUnboundedArray)st_parm.stringarr).Extend(3)] = ls_rec_prov + " " + ls_rec_city + " " + ls_rec_dist + " " + ls_rec_address;
		// Slot 1 holds the sender district id, slot 2 the recipient district id, and slot 3 the
		// recipient state, city, district and address joined by single spaces.
		PBWinFunctions.OpenWithParm<c__w_area_show>(ref global::c__eprint.GetCurrentApplication().w_area_show, (PBPowerObject)st_parm);
		
		// Success returns the integer default, 0, and every failure path returns -1.
		return PBInt.DefaultValue;
	}

	[PBFunction("of_del_str", new string[] { "string", "string" }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBString of_del_str(PBString ls_long_str, PBString ls_del_str)
	{
		PBLong ll_len = PBLong.DefaultValue;
		PBLong ll_num = PBLong.DefaultValue;
		PBString temp = PBString.DefaultValue;
		PBString ls_str = PBString.DefaultValue;
	
		// Each character is compared on its own, so only a one-character ls_del_str can ever
		// match. For example, "a-b-c" with "-" gives "abc", while a longer ls_del_str leaves the
		// input unchanged.
		ll_len = PBSystemFunctions.Len(ls_long_str);
		ls_str = "";
		ll_num = 1;
		while(ll_num <= ll_len)
		{
			temp = PBSystemFunctions.Mid(ls_long_str, ll_num, 1);
			if(!(temp == ls_del_str))
			{
				ls_str = ls_str + temp;
			}
			ll_num = (PBLong)(ll_num + 1);
		}
	
		return ls_str;
	}

	[PBFunction("of_open_pic", new string[] { "string" }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBBlob of_open_pic(PBString ls_path)
	{
		PBInt filehandle = PBInt.DefaultValue;
		PBInt li_loop = PBInt.DefaultValue;
		PBInt li_count = PBInt.DefaultValue;
		PBBlob lb_temp = PBBlob.DefaultValue;
		PBBlob lb_chk = PBBlob.DefaultValue;
		PBLong ll_bytes = PBLong.DefaultValue;
		PBLong ll_filelength = PBLong.DefaultValue;
		PBString los_pic_name = PBString.DefaultValue;
		// The result starts as null, and that is what comes back if no read ever assigns it.
		lb_chk.SetNull();
		// The file name is taken after the last "/" in the path.
		los_pic_name = PBSystemFunctions.Mid(ls_path, PBSystemFunctions.LastPos(ls_path, "/") + 1);
		ll_filelength = PBWinFunctions.FileLength(ls_path);
		PBWinFunctions.MessageBox("", los_pic_name);
		PBWinFunctions.MessageBox("", PBSystemFunctions.String((PBAny)ll_filelength));
		filehandle = PBWinFunctions.FileOpen(ls_path, new PBFileModeValue(PBFileMode.StreamMode), new PBFileAccessValue(PBFileAccess.Read), new PBFileLockValue(PBFileLock.LockWrite));
		// A stream-mode FileRead returns at most 32765 bytes per call, so the number of reads is
		// the length divided by 32765, rounded up. For example, a 65530-byte file divides exactly
		// and needs 2 reads, while any file of 32765 bytes or fewer needs 1.
		if(ll_filelength > 32765)
		{
			if(PBSystemFunctions.Mod((PBDouble)ll_filelength, (PBDouble)new PBInt(32765)) == (PBDouble)new PBInt(0))
			{
				li_count = (PBInt)((PBDouble)ll_filelength / (PBDouble)new PBInt(32765));
			}
			else
			{
				li_count = (PBInt)((PBDouble)ll_filelength / (PBDouble)new PBInt(32765) + (PBDouble)new PBInt(1));
			}
			
		}
		else
		{
			li_count = 1;
		}
		
		ll_bytes = 1;
		for(li_loop = 1; li_loop <= li_count; li_loop = (PBInt)(li_loop + 1))
		{
			ll_bytes = (PBLong)PBWinFunctions.FileRead(filehandle, ref lb_temp);
			if(li_loop == 1)
			{
				// The first chunk replaces the null blob, and each later chunk is appended to what
				// has been read so far.
				lb_chk.AssignFrom(lb_temp);
			}
			else
			{
				lb_chk.AssignFrom(lb_chk + lb_temp);
			}
		}
		
		PBWinFunctions.FileClose(filehandle);
		return lb_chk;
	}

	[PBFunction("of_write_pic", new string[] { "blob", "string" }, PBModifier.Public, PBFunctionType.Function)]
	public virtual void of_write_pic(PBBlob lb_image, PBString ls_path)
	{
		PBLong li_len = PBLong.DefaultValue;
		PBLong li_filelen = PBLong.DefaultValue;
		PBLong fh = PBLong.DefaultValue;
		PBLong li_var = PBLong.DefaultValue;
		PBBlob lb_temp = PBBlob.DefaultValue;
		li_len = PBSystemFunctions.Len(lb_image.ToPBBlob(-1));
		// The chunk count is the blob length divided by 32765, rounded up. For example, 70000
		// bytes gives 3 chunks starting at bytes 1, 32766 and 65531, and the last chunk is 4470
		// bytes.
		li_filelen = (PBLong)PBSystemFunctions.Ceiling((PBDouble)li_len / (PBDouble)new PBInt(32765));
		// Append mode adds the bytes after any content already in the file at ls_path, instead of
		// replacing it.
		fh = (PBLong)PBWinFunctions.FileOpen(ls_path, new PBFileModeValue(PBFileMode.StreamMode), new PBFileAccessValue(PBFileAccess.Write), new PBFileLockValue(PBFileLock.LockRead), new PBWriteModeValue(PBWriteMode.Append));
		for(li_var = 1; li_var <= li_filelen; li_var = (PBLong)(li_var + 1))
		{
			// BlobMid is always asked for 32765 bytes, so on the last pass it returns whatever
			// remains.
			lb_temp.AssignFrom(PBSystemFunctions.BlobMid(lb_image.ToPBBlob(-1), (PBULong)((li_var - 1) * 32765 + 1), (PBULong)new PBInt(32765)));
			PBWinFunctions.FileWrite((PBInt)fh, lb_temp.ToPBBlob(-1));
		}
		
		PBWinFunctions.FileClose((PBInt)fh);
	}

	[PBFunction("of_get_pictemppath", new string[] { "string" }, PBModifier.Public, PBFunctionType.Function)]
	public virtual PBBlob of_get_pictemppath(PBString ls_path)
	{
		PBLong ll_rtn = PBLong.DefaultValue;
		PBBlob lb_temp = PBBlob.DefaultValue;
		PBInet inet_stock = null;
		c__u_internetresultpic u_internetresultpic_stock = null;
		inet_stock = (PBInet)this.CreateInstance(typeof(PBInet));
		lb_temp.SetNull();

		u_internetresultpic_stock = (c__u_internetresultpic)this.CreateInstance(typeof(c__u_internetresultpic));
		// The downloaded data goes to the internet result object, and GetURL itself returns only a
		// status code.
		ll_rtn = (PBLong)inet_stock.GetURL(ls_path, (PBInternetResult)u_internetresultpic_stock);
		switch((int)ll_rtn)
		{
			// Only result 1 is left unlogged. Codes -1, -2 and -4 each log a specific message, and
			// any other value logs a generic one.
			case 1:
				break;
			case -1:
				c__gf_write_log.gf_write_log("下载广告图片：General error!");
				break;
			case -2:
				c__gf_write_log.gf_write_log("下载广告图片：Invalid URL");
				break;
			case -4:
				c__gf_write_log.gf_write_log("下载广告图片：Cannot connect to the Internet\t");
				break;
			default:
				c__gf_write_log.gf_write_log("下载广告图片：其他错误");
				break;
		}
		
		// The downpic blob is copied out whatever GetURL returned, so a failed download still
		// returns whatever that object holds.
		lb_temp.AssignFrom(u_internetresultpic_stock.downpic);
		return lb_temp;
	}
}

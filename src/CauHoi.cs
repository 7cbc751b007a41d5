/*
 * Holds a question and its answer list; each new question gets a fresh GUID string ID and an empty
 * explanation, and each new answer starts empty and not correct.
 */
using System;
using System.Collections.Generic;


public class CauHoi
{
	public CauHoi ()
	{
		ID = Guid.NewGuid ().ToString ();
		GiaiThich =string.Empty;
	}
	public string ID { get; set; }
	public string Tran{ get; set; }
	public string NoiDung{ get; set; }
	public List<DapAn> DapAn{ get; set; }
	public string GiaiThich{ get; set; }
}

public class DapAn
{
	public DapAn ()
	{
		isTrue = false;
		NoiDung = string.Empty;
	}

    public string NoiDung { get; set; }
	public bool isTrue{ get; set; }
}

using System;
using System.Collections.Generic;

public class DeThi
{
	public DeThi ()
	{
		this.ID = Guid.NewGuid ().ToString ();
	}
	public string ID { get; set; }
	//Note: title current 
 	public string Ten { get; set; }
	//Note: content questions
	public List<CauHoi> CauHoi{ get; set; }
	//Note : version app
	public string Version{ get; set; }
	//Note : source other 
	public string Phu{get;set;}
}

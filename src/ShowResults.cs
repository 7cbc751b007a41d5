/*
 * Fades in a results panel and fills two labels, each out of the size of dsch. The first counts
 * DapAnInfo entries whose dapandachon list is not empty. The second counts how many of those
 * entries choose exactly the DapAn indices flagged isTrue. Clicks on btnOk and btnAnswer both
 * reach onBtnOkClick with the button's data.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class ShowResults : MonoBehaviour {

	string totalnumber = "30";

    private void Start()
    {
		transform.FindChild("btnOk").GetComponent<btnClickReturnValue>().onClicked += btnOnClicked;
		transform.FindChild ("btnAnswer").GetComponent<btnClickReturnValue> ().onClicked += btnOnClicked;
    }
    void Update () {
	
	}

	public event OnButtonClick onBtnOkClick;
	void btnOnClicked(object sender, object data)
	{
		if (onBtnOkClick!=null) {
			onBtnOkClick(sender,data);
		}
	}
	IEnumerator Run()
	{
		yield return new WaitForSeconds (0.2f);
	}

	public void Show(List<DapAnInfo> dapandachon, List<CauHoi> dsch)
	{
		GetComponent<UIWidget> ().alpha = 0;
		gameObject.SetActive (true);
		TweenAlpha.Begin (gameObject, 0.2f, 1);
		// totalnumber holds its initial "30" only until Show is first called.
		totalnumber = dsch.Count.ToString();



        List<CauHoi> ListQues = dsch;


        var listAnswer = from row in dapandachon
						 where row.dapandachon.Count != 0
						 select row;
		var LisTrue = from row in ListQues
					  where (row.DapAn != null &&
						  row.DapAn != new List<DapAn>())
					  select row;
		if (!LisTrue.Any ()) {
			transform.FindChild("lbSuccess").GetComponent<UILabel>().text=((listAnswer.Any())?listAnswer.ToList().Count:0)+"/"+totalnumber;	
		} else {
			transform.FindChild("lbSuccess").GetComponent<UILabel>().text=((listAnswer.Any())?listAnswer.ToList().Count:0)+"/"+totalnumber;	
		}

		int number = 0;

		if (listAnswer.Any ()) {
			var lscauhoi = listAnswer.ToList();
			List<CauHoi> list = new List<CauHoi>();
			foreach(var item in lscauhoi)
			{
				// The stt of each entry indexes into dsch, so it must be in range.
				list.Add(ListQues[item.stt]);
			}

			for(int i=0;i<list.Count;i++)
			{
				CauHoi ch = list[i];

				bool isCorrect=true;
				DapAnInfo cauhoidachon = new DapAnInfo();
				// Takes the first entry in dapandachon with a matching stt as the source of the
				// chosen indices.
				for(int u=0;u<dapandachon.Count;u++)
				{
					if(dapandachon[u].stt==lscauhoi[i].stt)
					{
						cauhoidachon=dapandachon[u];
						break;
					}

				}
				if(cauhoidachon!=new DapAnInfo())
				
				for(int k=0;k<ch.DapAn.Count;k++)
				{
					DapAn da = ch.DapAn[k];
					bool checkcauhoi =isInList(k,cauhoidachon.dapandachon);
					if(da.isTrue){
						if(!checkcauhoi)
						{
							isCorrect =false;
						}
					}else{
						if(checkcauhoi)
						{
							isCorrect =false;
						}
					}
					if(!isCorrect)
					{
						break;
					}
				}
				if(isCorrect)
				{
					number++;
				}
			}

		}
		if (!LisTrue.Any ()) {
			transform.FindChild ("lbTrue").GetComponent<UILabel> ().text = number + "/" + totalnumber;	
		} else {
			transform.FindChild ("lbTrue").GetComponent<UILabel> ().text = number + "/" + totalnumber;	
		}
	


	}

	/// <summary>
	/// Linear membership test over the chosen indices.
	/// </summary>
	bool isInList(int a,List<int> list)
	{
		for(int i=0;i<list.Count;i++)
		{
			if(list[i]==a)
			{
				return true;
			}
		}
		return false;
	}







}

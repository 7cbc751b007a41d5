/*
 * Builds a vertical list of toggles named cb0, cb1 and so on from the Value strings, reusing
 * existing children and hiding any extras. The SapXep coroutine then lays them out over several
 * frames, resizes the BoxCollider, and enables the parent scroll view when the content grows tall.
 * Other methods read and set the chosen indices and switch between plain and answer-marked
 * display.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
public enum Status{
	Editing,
	Success
	
}

public class listCheckBox : MonoBehaviour {

    /// <summary>
    /// This field is shared by every instance, so any list that finishes layout sets Success, even
    /// while another list is still in layout.
    /// </summary>
    public static Status _status = Status.Success;

    [SerializeField]
    List<string> m_value;
	public int cancheck;
	public List<string> Value
	{
		get{return m_value;}
		set{
			m_value=value;
			ShowAnswers();
		}
	}

	void Start () {
		GetComponent<UIWidget> ().pivot = UIWidget.Pivot.TopLeft;
	}
	
	void Update () {
	}
	
    /// <summary>
    /// Running y offset for the next child during layout; ShowAnswers resets it.
    /// </summary>
    float range=0;

    private void ShowAnswers()
    {
		_status= Status.Editing;
        range = 0;
        for (int i = 0; i < m_value.Count; i++)
        {
            Transform cb = Tools.GetControlChi(transform, "cb" + i);
            if (cb == null)
            {
                cb = Tools.CreateToggle(transform, "cb" + i);
				cb.GetComponent<OnCbbClick>().OnClicked+=ButtonCbbClick;
            }
			// Hidden here so SapXep can fade each toggle in at its final position.
			cb.gameObject.SetActive(false);
			Tools.SetTextForToggle(cb,m_value[i]);
			Transform t = Tools.GetControlChi(cb,"Label");
			
			// Labels span 83% of the screen width, for example 830 on a screen 1000 pixels wide.
			t.GetComponent<UIWidget>().width = Mathf.CeilToInt(Screen.width*0.83f);
			t.GetComponent<UIRect>().SetAnchor(Tools.Background,65,-30);

        }
        for (int j = m_value.Count; j < transform.childCount; j++)
        {
			if(Tools.GetControlChi(transform,"cb"+j)!=null)
			{
				Tools.GetControlChi(transform,"cb"+j).gameObject.SetActive(false);
			}
        }
		// Stopping the coroutine by name first keeps two layout passes from sharing range.
		StopCoroutine ("SapXep");
		StartCoroutine ("SapXep",transform);

		
    }

	IEnumerator SapXep(Transform tran)
	{
		yield return null;
		
		Transform tranchi = null;
		for (int j = 0; j < transform.childCount; j++) {
			tranchi = Tools.GetControlChi(transform, "cb" + j);
			if (tranchi != null) if (j < m_value.Count) {
					// Each toggle sits below the ones before it. With labels 40 and 60 high, cb0
					// goes to y 0, cb1 to -60, and cb2 to -140.
					tranchi.localPosition = Vector3.zero - new Vector3(0, range, 0);  
					yield return null;
					tranchi.gameObject.GetComponent<UIWidget>().alpha =0;
					tranchi.gameObject.SetActive(true); 
					TweenAlpha.Begin(tranchi.gameObject,0.2f,1);
					yield return null;
					range += Tools.GetControlChi(tranchi,"Label").GetComponent<UIWidget>().height + 20;
				}
		}
		// When the list's own Label is active, it is placed after the toggles and adds to range.
		if (NGUITools.GetActive (transform.FindChild ("Label").gameObject)) {
			transform.FindChild ("Label").localPosition =  Vector3.zero - new Vector3(0, range, 0);  
			range += transform.FindChild ("Label").GetComponent<UIWidget> ().height + 20;
		}

		// Scrolling turns on only when the content reaches below local y -400. For example, at y
		// 0, a range of 450 turns it on.
		if (tran.localPosition.y - range  < -400) {
			transform.parent.GetComponent<UIScrollView>().enabled=true;
		}else{
			transform.parent.GetComponent<UIScrollView>().enabled=false;
		}
		
		BoxCollider box = GetComponent<BoxCollider>();			
		Vector3 vecsize = new Vector3 (GetComponent<UIWidget>().width,range,1);
		box.size = vecsize;
		// The center offset makes the collider extend right and down from the top-left pivot set
		// in Start.
		box.center = new Vector3(vecsize.x/2,-vecsize.y/2,0);
		_status= Status.Success;
	}

	private void ButtonCbbClick(object sender,object data)
	{
			
	}

	public List<int> GetIndexSelected()
	{
		Transform tran = null;
		List<int> ls = new List<int> ();
		for (int j = 0; j < transform.childCount; j++) {
			tran = Tools.GetControlChi(transform, "cb" + j);
			if(tran!=null)if(tran.GetComponent<UIToggle>()!=null)
			if(tran.GetComponent<UIToggle>().value)
			{
				ls.Add(j);
			}
		}
		return ls;
	}


	public void SetEnableAtIndex(List<int> list)
	{
		Transform tran = null;
		if (list.Count == 0) {
			
			foreach(Transform i in transform)
			{
				if(i.GetComponent<UIToggle>() !=null)
				{
					i.GetComponent<UIToggle>().value = false;
				}
			}
			return;
		}
		for (int j = 0; j < transform.childCount; j++) {
			if(list.Count==0) break;
			tran = Tools.GetControlChi(transform, "cb" + j);
			if(tran!=null)
			{	
				// Toggles are matched by their name suffix: the list {1,3} turns on cb1 and cb3
				// and turns off the other existing toggles.
				if(list.Where(row=>row == j).Any())
				{
					tran.GetComponent<UIToggle>().value = true;
				}else{
					tran.GetComponent<UIToggle>().value = false;
				}
				
				
			}
		}
	}


	
	/// <summary>
	/// ViewQues shows each option's Background and hides label children. ViewAns does the opposite.
	/// Other values change nothing.
	/// </summary>
	public void SetLoadQuesStatus(StatusPage status)
	{
		if (status == StatusPage.ViewQues) {
			foreach(Transform i in transform){
				if(i.GetComponent<UILabel>()==null)
				{
					i.FindChild("Background").gameObject.SetActive(true);
				}else{
					i.gameObject.SetActive(false);
				}
			}
		}
		if (status == StatusPage.ViewAns) {
			foreach(Transform i in transform){
				if(i.GetComponent<UILabel>()==null)
				{
					i.FindChild("Background").gameObject.SetActive(false);
				}else{
					i.gameObject.SetActive(true);
				}
			}
			
		}

	}
	
	/// <summary>
	/// In ViewAns, checked options turn red first. Then each option whose DapAn at the same index
	/// isTrue turns blue, so a correct pick ends up blue.
	/// </summary>
	public void LoadAnswerTrue(StatusPage status,List<DapAn> list)
	{
		
		if (status == StatusPage.ViewQues) {
			foreach(Transform i in transform)
			{
				if(i.GetComponent<UILabel>()==null)
				{
					i.FindChild("Label").GetComponent<UILabel>().color= Color.black;
				}
			}
		}
		if (status == StatusPage.ViewAns) {
			foreach(Transform i in transform)
			{
				if(i.GetComponent<UILabel>()==null)
				{
					
						if(i.GetComponent<UIToggle>().value)
						{
							i.FindChild("Label").GetComponent<UILabel>().color= Color.red;
						}else{
							i.FindChild("Label").GetComponent<UILabel>().color= Color.black;
						}
				}
			}
			for(int i=0;i<list.Count;i++)
			{
				if(list[i].isTrue)
				{
					Transform tranTrue = transform.FindChild("cb"+i);
					if(tranTrue!=null && tranTrue.GetComponent<UIToggle>()!=null)
					{
						tranTrue.FindChild("Label").GetComponent<UILabel>().color= Color.blue;
					}else{
						print("toogle is null");
					}
				}
			}
		}
		
	}

	public void SetTextLabel(string text)
	{
		// Only a label that is already active gets the new text; it is hidden while the text
		// changes and then shown again.
		if (NGUITools.GetActive (transform.FindChild ("Label").gameObject)) {
			transform.FindChild ("Label").gameObject.SetActive(false);
			transform.FindChild ("Label").GetComponent<UILabel>().text = text;
			transform.FindChild ("Label").gameObject.SetActive(true);
		}
	}


}

/*
 * Each click toggles listMenu between local y 390 and the origin. The first click goes to the
 * origin because isShowMenu starts false.
 */
using UnityEngine;

public class btnMenuMainClick : MonoBehaviour {

	public GameObject listMenu;
	bool isShowMenu;
	public float timeShow;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnClick()
	{
		if(isShowMenu)
		{

			TweenPosition.Begin(listMenu,timeShow, new Vector3(0,390,0));
		}else{
			TweenPosition.Begin(listMenu,timeShow, Vector3.zero);
		}
		isShowMenu = !isShowMenu;
	}
}

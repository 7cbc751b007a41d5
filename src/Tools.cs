/*
 * Static helpers for a Unity UI scene. They clone named prefabs from listPrefaps under a parent
 * and reset local position and scale, and they find direct children by name. They style a child
 * label from stored font settings and keep the DeThi exam list as JSON under one PlayerPrefs key.
 * listPrefaps must be assigned before any create method is called.
 */
using LitJson;
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class Tools : Behaviour {
	public static Transform[] listPrefaps;
	public static UIAtlas[] listAtlas;
	public static UIFont[] listFont;
	public static GameObject Background;
	/// <summary>
	/// Clones the first prefab named exactly "Toggle" and gives the clone the requested name;
	/// returns null if no prefab matches.
	/// </summary>
	public static Transform CreateToggle (Transform parent, string name)
	{
		Transform prefap = null;
		foreach (Transform item in listPrefaps) {
				if(item.name.Equals("Toggle"))
				{
					prefap = (Instantiate(item,item.position,Quaternion.identity)) as Transform;
					// The parent is set before local position and scale so that those values are
					// relative to the new parent.
					prefap.parent=parent;
					prefap.localPosition = Vector3.zero;
					prefap.localScale= Vector3.one;
					prefap.name=name;
					return prefap;
				}
		}
		return null;
	}
	public static Transform CreateCauHoi (Transform parent, string name)
	{
		Transform prefap =null;
        if (listPrefaps != null)
        {
            foreach (Transform item in listPrefaps)
            {
                if (item.name.Equals("DeBai"))
                {
                    prefap = (Instantiate(item, item.position, Quaternion.identity)) as Transform;
                    prefap.parent = parent;
                    prefap.localPosition = Vector3.zero;
                    prefap.localScale = Vector3.one;
                    prefap.name = name;
                    return prefap;
                }
            }
        }
        // Reached both when listPrefaps is null and when no prefab named "DeBai" exists.
        Debug.LogError("list is null");
		return null;
	}
	public static Transform CreateCauHoiOnl (Transform parent, string name)
	{
		Transform prefap =null;
		if (listPrefaps != null) {
			foreach (Transform item in listPrefaps) {
				if (item.name.Equals ("DeBaiOnl")) {
					prefap = (Instantiate (item, item.position, Quaternion.identity)) as Transform;
					prefap.parent = parent;
					prefap.localPosition = Vector3.zero;
					prefap.localScale = Vector3.one;
					prefap.name = name;
					return prefap;
				}
			}
		}
		Debug.LogError ("list is null");
		return null;
	}
	public static GameObject CreateNewGameobject(Transform parent , string name){
		// A null or empty name falls back to a default, but a null parent returns null without
		// creating anything.
		string nameOutPut = string.IsNullOrEmpty (name) ? "New Gameobject" : name;
		if (parent == null)
		{
			return null;
		}
		// The object initializer sets the parent first, then zeroes local position and sets unit
		// scale under it.
		return new GameObject (nameOutPut) {transform = {parent = parent, localPosition = Vector3.zero , localScale= Vector3.one}};
	}
	/// <summary>
	/// Checks only direct children, not deeper descendants, and returns the first exact,
	/// case-sensitive name match.
	/// </summary>
	public static Transform GetControlChi(Transform tran , string name){
		if (tran == null || tran.childCount==0) {
			return null;
		}
		foreach(Transform child in tran){
			if(child.name.Equals(name))
				return child;
		}
		return null;
	}
	public static void SetTextForToggle(Transform tran, string text){
		if (tran == null || tran.childCount==0) {
			return;
		}
		Transform obj = GetControlChi (tran,"Label");
        if (obj != null&& obj.GetComponent<UILabel>()!=null) {
            obj.GetComponent<UILabel>().text = text;
            // Font size and line spacing come from PlayerPrefs, where an unset key yields 0.
            // MakePixelPerfect then resizes the widget to fit its content.
            obj.GetComponent<UILabel>().fontSize = PlayerPrefs.GetInt("FontSize");
            obj.GetComponent<UILabel>().spacingY = PlayerPrefs.GetInt("LineWidth");
            obj.GetComponent<UIWidget>().MakePixelPerfect();
        }
	}
	#region
	/// <summary>
	/// Reads the JSON that SaveListDeThi stores under the "locals" key; a null result becomes an
	/// empty list.
	/// </summary>
	public static List<DeThi> GetAllDeThiInMobile()
	{
		var xmlData = PlayerPrefs.GetString("locals");
		var list = JsonMapper.ToObject<List<DeThi>>(xmlData);
		if (list == null)
		{
			return new List<DeThi>();
		}
		return list;
	}
	public static void SaveListDeThi(List<DeThi> list )
	{
		// Overwrites the whole stored list, so callers must pass the complete list, usually one
		// read back by GetAllDeThiInMobile.
		var xmlList = JsonMapper.ToJson(list);
		PlayerPrefs.SetString("locals", xmlList);
	}
	#endregion
}

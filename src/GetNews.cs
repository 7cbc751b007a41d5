/*
 * Empty Unity component exposing a static, initially empty UrlWeb string.
 */
using UnityEngine;

public class GetNews : MonoBehaviour
{
	public static string UrlWeb = string.Empty;
	void Start()
	{
    }
	void Update () 
	{
	}
}

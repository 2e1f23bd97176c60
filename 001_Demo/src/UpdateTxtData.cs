/*
 * On Awake, downloads the text at UrlPath with the legacy WWW API and stores it, decoded as UTF-8,
 * in the static _updateTxtDataStr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;

public class UpdateTxtData : MonoBehaviour
{
    public string UrlPath ="http://update-server.example/AppUpdate/UpdateContext/UpdateData.txt";
    public static string _updateTxtDataStr;
    [Obsolete]
    void Awake()
    {
       
        StartCoroutine(LoadUpdateTxtData());
    }

    [Obsolete]
    IEnumerator LoadUpdateTxtData()
	{
		//请求页面
		WWW www = new WWW(UrlPath);
		yield return www;
		//www.isDone请求页面状态
		if (www.isDone)
		{
			//获取页面 WWW类别的www转string类别
			byte[] responbytes = www.bytes;
			string data = new UTF8Encoding().GetString(responbytes);
			// Readers see null until this coroutine has finished.
			_updateTxtDataStr = data;
			Debug.Log("***************************StringMessage：" + data);
		}
	}
}

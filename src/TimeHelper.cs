/*
 * Gives the milliseconds elapsed since oriTime on the local clock, as a decimal string.
 */
using UnityEngine;
using System;

public class TimeHelper{

	private static DateTime oriTime=new System.DateTime(1970,01,01);

	public static string TimeNow
	{
		get{
			return ((long)(System.DateTime.Now - oriTime).TotalMilliseconds).ToString();
		}
	}
}

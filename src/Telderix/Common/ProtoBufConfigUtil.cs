/*
 * Keeps one static DbbeansConfig4Proto shared by all callers and saves it to local storage for a
 * zone, logging any failure instead of throwing.
 */
using System;
using Caltaria.GameProto.Beans4Proto;
using DrariNex.Scripts.cpgame;
using DrariNex.Scripts.cpgame.Bean;
using Google.ProtocolBuffers;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using Zoom.MG.Common.Beans4Proto;
using Zoom.MG.Common.Beans4Proto.cpgame;
using Zoom.MG.Common.Beans4Proto.cpgame.mg;
using Debug = UnityEngine.Debug;

namespace Telderix.Common
{
	public partial class ProtoBufConfigUtil
	{
		static Action<DbbeansConfig4Proto> configLoadedCallback;
		static Action<string> configErrorCallback;
		
		public static DbbeansConfig4Proto dbbeansConfigLocal;

		public static void saveDbbeansConfigLocal(int zoneId)
		{
			
			try{

				// If dbbeansConfigLocal is still null, the method does nothing and logs nothing.
				if(dbbeansConfigLocal != null)
				{
					CaltariaLangUtil.SaveBytesFileToLocalByLang(zoneId, dbbeansConfigLocal);
				}
			}catch (Exception e) {
				// The exception is only logged, so callers get no sign that the save failed.
				Debug.LogException(e);
			}
		}
		
	}
}

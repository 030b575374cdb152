/*
 * Holds a scene-wide list of simple characters and a patrol slot array sized from fight config on
 * first access.
 */
using System.Collections.Generic;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;

public class SimpleCharacterHolder : GecaoMonoBehaviourSingleton4UnityScene<SimpleCharacterHolder>
{
	private SimpleCharacter[] _patrollingCharacters;

	public List<SimpleCharacter> simpleCharacters = new List<SimpleCharacter>();

	public SimpleCharacter[] patrollingCharacters
	{
		get
		{
			// Sized once; the config float is truncated, so 2.9 gives two slots, and a missing key
			// gives three.
			if (_patrollingCharacters == null)
			{
				List<TblfightGobalcfg4Proto> list = TblfightGobalcfg4ProtoArrayCsvHelper.GetList();
				float value = default(float);
				if (!Telderix.NewPk.Core.ConfigData.TryGetValue("panjun_npc_max_patrol_count", list, out value))
				{
					value = 3f;
				}
				_patrollingCharacters = new SimpleCharacter[(int)value];
			}
			return _patrollingCharacters;
		}
	}

	public void Add(SimpleCharacter character)
	{
		int i = 0;
		// Fills the first null entry before appending, so nulled slots are reused.
		while (i < simpleCharacters.Count)
		{
			if (!(simpleCharacters[i] == null))
			{
				i++;
				continue;
			}
			simpleCharacters[i] = character;
			return;
		}
		simpleCharacters.Add(character);
	}
}

using System.Collections.Generic;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace Telderix.NewPk.Core
{
	/// <summary>
	/// The walkable outlines of the fight map, read from the level table row whose levelName is
	/// the active scene: three stages (地龙 First, Second, Third) and the bridges between them,
	/// each an outline with islands on the ground plane (x, z). It tells which part of the map a
	/// point lies on (the current role's part is kept up to date each frame) and whether a straight
	/// walk crosses an outline. A map without outlines restricts nothing: every point counts as
	/// inside, no walk crosses an edge, and every point is Tabless.
	/// </summary>
	public class PkEdgeManager
	{
		private readonly Dictionary<EdgeType, MultiEdges> edgesMap = new Dictionary<EdgeType, MultiEdges>();

		private readonly EdgeHit edgeHit = new EdgeHit();

		private EdgeTag crtEdgeTag = EdgeTag.Tabless;

		public PkEdgeManager()
		{
		}

		public static PkEdgeManager GetInstance()
		{
			return PkLogicManager.GetInstance().pkEdgeManager;
		}

		/// <summary>
		/// Loads the outlines of the active scene's level.
		/// </summary>
		public void OnAwake()
		{
			edgesMap.Clear();
			crtEdgeTag = EdgeTag.Tabless;
			string levelName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
			TresLevelinfo4Proto levelInfo = TresLevelinfo4ProtoArrayCsvHelper.GetBy(s => s.levelName == levelName);
			if (levelInfo == null)
			{
				return;
			}
			AddEdges(EdgeType.Stage01Edge, levelInfo.stage01Edges, levelInfo.stage01Island);
			AddEdges(EdgeType.Stage01ToStage02, levelInfo.stage01ToStage02, null);
			AddEdges(EdgeType.Stage02Edge, levelInfo.stage02Edges, levelInfo.stage02Island);
			AddEdges(EdgeType.Stage02ToStage03, levelInfo.stage02ToStage03, null);
			AddEdges(EdgeType.Stage03Edge, levelInfo.stage03Edges, levelInfo.stage03Island);
		}

		private void AddEdges(EdgeType edgeType, List<float> edges, List<float> islands)
		{
			if (edges == null || edges.Count == 0)
			{
				return;
			}
			MultiEdges multiEdges = new MultiEdges(edgeType);
			multiEdges.AddEdges(edges);
			if (islands != null && 0 < islands.Count)
			{
				multiEdges.AddIslands(islands);
			}
			edgesMap[edgeType] = multiEdges;
		}

		public void OnStart()
		{
			UpdateCrtEdgeTag();
		}

		public void OnUpdate(float deltaTime)
		{
			UpdateCrtEdgeTag();
		}

		/// <summary>
		/// The part of the map the current role stands on; it keeps its last value while there is
		/// no current role.
		/// </summary>
		public EdgeTag GetCrtEdgeTag()
		{
			return crtEdgeTag;
		}

		private void UpdateCrtEdgeTag()
		{
			RoleCollection roleCollection = PkLogicManager.GetInstance().GetCrtRoleCollection();
			if (roleCollection == null)
			{
				return;
			}
			Role mainRole = roleCollection.GetMainRole();
			if (mainRole == null)
			{
				return;
			}
			crtEdgeTag = GetEdgeTag(mainRole.GetPosition().ToXZ());
		}

		/// <summary>
		/// The part of the map the collection's center lies on.
		/// </summary>
		public EdgeTag TagTest(RoleCollection roleCollection)
		{
			return GetEdgeTag(roleCollection.center.ToXZ());
		}

		/// <summary>
		/// Stages are tested before bridges, so a point on both counts as the stage.
		/// </summary>
		private EdgeTag GetEdgeTag(Vector2 point)
		{
			if (Contains(EdgeType.Stage01Edge, point))
			{
				return EdgeTag.First;
			}
			if (Contains(EdgeType.Stage02Edge, point))
			{
				return EdgeTag.Second;
			}
			if (Contains(EdgeType.Stage03Edge, point))
			{
				return EdgeTag.Third;
			}
			if (Contains(EdgeType.Stage01ToStage02, point) || Contains(EdgeType.Stage02ToStage03, point))
			{
				return EdgeTag.Bridge;
			}
			return EdgeTag.Tabless;
		}

		/// <summary>
		/// Whether point (x, z) lies inside the outline of the given part; false when the map has
		/// no such part.
		/// </summary>
		public bool Contains(EdgeType edgeType, Vector2 point)
		{
			MultiEdges multiEdges;
			if (edgesMap.TryGetValue(edgeType, out multiEdges))
			{
				return multiEdges.Contains(point);
			}
			return false;
		}

		/// <summary>
		/// Whether the ground point under position lies inside any part of the map.
		/// </summary>
		public bool Contains(Vector3 position)
		{
			return AnyContains(position.ToXZ(), null);
		}

		/// <summary>
		/// Whether point (x, z) lies inside any of the given parts, or of all parts for null.
		/// </summary>
		public bool AnyContains(Vector2 point, List<EdgeType> edgeTypes)
		{
			if (edgesMap.Count == 0)
			{
				return true;
			}
			foreach (KeyValuePair<EdgeType, MultiEdges> pair in edgesMap)
			{
				if (edgeTypes != null && !edgeTypes.Contains(pair.Key))
				{
					continue;
				}
				if (pair.Value.Contains(point))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Whether the straight walk from one point to the other, on the ground plane, crosses an
		/// edge of any part of the map.
		/// </summary>
		public bool LinecastAll(Vector3 from, Vector3 to)
		{
			Vector2 start = from.ToXZ();
			Vector2 end = to.ToXZ();
			foreach (KeyValuePair<EdgeType, MultiEdges> pair in edgesMap)
			{
				pair.Value.Linecast(start, end, edgeHit);
				if (edgeHit.edge != null)
				{
					return true;
				}
			}
			return false;
		}

		public void DrawGizmos()
		{
			foreach (KeyValuePair<EdgeType, MultiEdges> pair in edgesMap)
			{
				bool isStage = pair.Key == EdgeType.Stage01Edge || pair.Key == EdgeType.Stage02Edge || pair.Key == EdgeType.Stage03Edge;
				pair.Value.DrawGizmos(isStage ? Color.green : Color.yellow);
			}
		}
	}
}

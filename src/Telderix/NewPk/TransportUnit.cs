/*
 * A rectangular area on the XZ plane that follows a keyframed path, built from one transport-unit
 * config row. Init reads its center, facing, action names, rectangle edges and X/Z motion curves.
 * OnUpdate then advances a timer and moves the center by each step's curve delta until the
 * animation length is reached. Contains and Linecast test points against the edges, and Linecast
 * gives the edge hit used to clamp movement.
 */
using UnityEngine;
using System.Collections.Generic;
using cfg;
using Telderix.NewPk.Core;

namespace Telderix.NewPk
{
    public class TransportUnit
    {
        public string actionName = string.Empty;
        public string openActionName = string.Empty;
        public string closeActionName = string.Empty;
        public Vector3 unitCenter = Vector3.zero;
        public Vector3 unitForward = Vector3.forward;
        private List<Edge> edges = null;
        private Edges unitEdges = new Edges();
        private AnimationCurve animationCurveX = new AnimationCurve();
        private AnimationCurve animationCurveZ = new AnimationCurve();
        private EdgeHit edgeHit = new EdgeHit();
        /// <summary>
        /// Seconds the motion lasts; OnUpdate stops moving once timer reaches it.
        /// </summary>
        private float actionLength = 1;
        private float timer = 0;

        public void Init(net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TrankedgameTransportunit4Proto config)
        {
            unitCenter.x = config.positionX;
            unitCenter.y = 0;
            unitCenter.z = config.positionZ;
            unitForward.x = config.forwardX;
            unitForward.y = 0;
            unitForward.z = config.forwardZ;
            actionName = config.actionName;
            openActionName = config.doorOpenAction;
            closeActionName = config.doorCloseAction;

            // Half-width lies along unitForward and half-length along the direction RotateForward
            // gives for 90 degrees. For example, forward (0,0,1) and tuWidth 4 give unitWidth
            // (0,2).
            Vector2 unitWidth = unitForward.ToXZ() * config.tuWidth * 0.5f;
            Vector2 unitLength = LogicUtils.RotateForward(unitForward, 90).ToXZ() * config.tuLenght * 0.5f;
            edges = new List<Edge>();
            // The four edges join the corners center-w-l, center-w+l, center+w+l and center+w-l,
            // then return to the first, closing the rectangle.
            edges.Add(new Edge(unitCenter.ToXZ() - unitWidth - unitLength, unitCenter.ToXZ() - unitWidth + unitLength));
            edges.Add(new Edge(unitCenter.ToXZ() - unitWidth + unitLength, unitCenter.ToXZ() + unitWidth + unitLength));
            edges.Add(new Edge(unitCenter.ToXZ() + unitWidth + unitLength, unitCenter.ToXZ() + unitWidth - unitLength));
            edges.Add(new Edge(unitCenter.ToXZ() + unitWidth - unitLength, unitCenter.ToXZ() - unitWidth - unitLength));
            unitEdges.Init(edges);

            actionLength = config.animationLength;
            try
            {
                // The in-tangent counts drive both loops, so a shorter time, value or out-tangent
                // list throws. The catch logs the error and keeps the keys added so far.
                var px = config.animationPostionXIntangent.Count;
                for (int index = 0; index < px; index++)
                {
                    // Config values are stored at 1000 times their size, so a stored time of 1500
                    // becomes 1.5.
                    var key = new Keyframe(config.animationPostionXTime[index] * 0.001f, config.animationPostionXValue[index] * 0.001f, config.animationPostionXIntangent[index] * 0.001f, config.animationPostionXOuttangent[index] * 0.001f);
                    animationCurveX.AddKey(key);
                }

                var pz = config.animationPostionZIntangent.Count;
                for (int index = 0; index < pz; index++)
                {
                    var key = new Keyframe(config.animationPostionZTime[index] * 0.001f, config.animationPostionZValue[index] * 0.001f, config.animationPostionZIntangent[index] * 0.001f, config.animationPostionZOuttangent[index] * 0.001f);
                    animationCurveZ.AddKey(key);
                }
            }
            catch (System.Exception e)
            {
                if (BLDebug.isLogErrorEnabled)
                {
                    BLDebug.LogError(config.id + "|" + config.actionName + "|" + e.ToString());
                }
            }
        }

        public Vector3 EvaluatePosition(float time)
        {
            Vector3 point;
            point.x = animationCurveX.Evaluate(time);
            point.y = 0;
            point.z = animationCurveZ.Evaluate(time);
            return point;
        }

        public bool OnUpdate(float deltaTime)
        {
            if (timer < actionLength)
            {
                // The curves give a local position, so only the difference between the old and new
                // timer is applied. That difference is mapped through LogicUtils.TransformPoint
                // with unitCenter and unitForward.
                var point1 = EvaluatePosition(timer);
                timer += deltaTime;
                var point2 = EvaluatePosition(timer);
                var point = point2 - point1;
                var position = unitCenter;
                unitCenter = LogicUtils.TransformPoint(unitCenter, unitForward, point);
                var offsetXZ = (unitCenter - position).ToXZ();
                // The same XZ offset is added to the start and end points of each edge in edges.
                for (int index = 0; index < edges.Count; index++)
                {
                    var edge = edges[index];
                    edge.startPoint = edge.startPoint + offsetXZ;
                    edge.endPoint = edge.endPoint + offsetXZ;
                }

                return true;
            }

            return false;
        }

        public bool Contains(Vector3 position)
        {
            return unitEdges.Contains(position.ToXZ(), true);
        }

        public Vector3 Linecast(Vector3 startPoint, Vector3 endPoint)
        {
            unitEdges.Linecast(startPoint.ToXZ(), endPoint.ToXZ(), edgeHit);
            return edgeHit.point.ToX0Z();
        }
    }
}

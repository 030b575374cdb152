/*
 * Converts a DamageArea's shapes to and from a JSON object of parallel arrays, one entry per
 * shape. Every number is kept as an invariant-culture string, so the decimal separator does not
 * depend on locale. ToJson fills the arrays from each RectangleArea or AnnularArea and serializes
 * them with SimpleJson. ToObject deserializes the arrays, rebuilds each shape from its type code
 * and appends it to the caller's list. The fields mean different things for each shape type, so
 * both methods must keep the same mapping.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class AreaJsoner
    {
        /// <summary>
        /// Area.AreaType codes; this array's length sets how many entries ToObject reads, so every
        /// other array must be at least as long.
        /// </summary>
        public int[] areaTypes;

        public string[] centerParamX;

        /// <summary>
        /// "0" for a rectangle; for an annular area, the full opening angle in degrees, twice
        /// halfAngle.
        /// </summary>
        public string[] centerParamY;

        /// <summary>
        /// Full width for a rectangle, inner radius for an annular area; sizeParamY holds full
        /// length or outer radius in the same way.
        /// </summary>
        public string[] sizeParamX;

        public string[] sizeParamY;

        public string[] forwardParamX;

        public string[] forwardParamY;

        public static string ToJson(DamageArea damageArea)
        {
            var allAreas = damageArea.allAreas;
            int count = allAreas.Count;
            var areaJsoner = new AreaJsoner();

            int[] areaTypes = new int[count];

            string[] centerParamX = new string[count];
            string[] centerParamY = new string[count];

            string[] sizeParamX = new string[count];
            string[] sizeParamY = new string[count];

            string[] forwardParamX = new string[count];
            string[] forwardParamY = new string[count];

            // Shapes of any other type leave type 0 and null strings at their index, and ToObject
            // reports those through its default branch.
            for (int i = 0; i < count; i++)
            {
                var area = allAreas[i];
                if (area is RectangleArea)
                {
                    var ra = area as RectangleArea;
                    areaTypes[i] = (int)Area.AreaType.Rectangle;

                    centerParamX[i] = ra.offset.ToString(CultureInfo.InvariantCulture);
                    centerParamY[i] = "0";

                    // Stored as full size, so a halfWidth of 1.5 is written as "3" and read back
                    // as 1.5.
                    sizeParamX[i] = (ra.halfWidth * 2).ToString(CultureInfo.InvariantCulture);
                    sizeParamY[i] = (ra.haltHeight * 2).ToString(CultureInfo.InvariantCulture);

                    forwardParamX[i] = ra.forward.x.ToString(CultureInfo.InvariantCulture);
                    forwardParamY[i] = ra.forward.y.ToString(CultureInfo.InvariantCulture);
                }
                else if (area is AnnularArea)
                {
                    var aa = area as AnnularArea;
                    areaTypes[i] = (int)Area.AreaType.Annular;

                    centerParamX[i] = aa.offset.ToString(CultureInfo.InvariantCulture);
                    centerParamY[i] = (aa.halfAngle * 2).ToString(CultureInfo.InvariantCulture);

                    sizeParamX[i] = aa.innerRadius.ToString(CultureInfo.InvariantCulture);
                    sizeParamY[i] = aa.outerRadius.ToString(CultureInfo.InvariantCulture);

                    forwardParamX[i] = aa.forward.x.ToString(CultureInfo.InvariantCulture);
                    forwardParamY[i] = aa.forward.y.ToString(CultureInfo.InvariantCulture);
                }
            }

            areaJsoner.areaTypes = areaTypes;
            areaJsoner.centerParamX = centerParamX;
            areaJsoner.centerParamY = centerParamY;

            areaJsoner.sizeParamX = sizeParamX;
            areaJsoner.sizeParamY = sizeParamY;

            areaJsoner.forwardParamX = forwardParamX;
            areaJsoner.forwardParamY = forwardParamY;

            return SimpleJson.SimpleJson.SerializeObject(areaJsoner);
        }

        public static void ToObject(string json, List<Area> allAreas)
        {
            // Parsed shapes are appended; entries already in allAreas are kept.
            var areaJsoner = SimpleJson.SimpleJson.DeserializeObject<AreaJsoner>(json);

            int[] areaTypes = areaJsoner.areaTypes;

            var centerParamX = areaJsoner.centerParamX;
            var centerParamY = areaJsoner.centerParamY;
            var sizeParamX = areaJsoner.sizeParamX;
            var sizeParamY = areaJsoner.sizeParamY;
            var forwardParamX = areaJsoner.forwardParamX;
            var forwardParamY = areaJsoner.forwardParamY;

            var count = areaJsoner.areaTypes.Length;
            for (int i = 0; i < count; i++)
            {
                var type = (Area.AreaType)areaTypes[i];
                switch (type)
                {
                    case Area.AreaType.Rectangle:
                        var ra = new RectangleArea();
                        ra.offset = float.Parse(centerParamX[i], CultureInfo.InvariantCulture);
                        ra.halfWidth = float.Parse(sizeParamX[i], CultureInfo.InvariantCulture) * 0.5f;
                        ra.haltHeight = float.Parse(sizeParamY[i], CultureInfo.InvariantCulture) * 0.5f;

                        // The forward setter normalizes, so a stored direction of (0, 2) becomes
                        // (0, 1).
                        ra.forward = new Vector2(
                            float.Parse(forwardParamX[i], CultureInfo.InvariantCulture),
                            float.Parse(forwardParamY[i], CultureInfo.InvariantCulture));
                        allAreas.Add(ra);

                        break;
                    case Area.AreaType.Annular:
                        var aa = new AnnularArea();

                        aa.offset = float.Parse(centerParamX[i], CultureInfo.InvariantCulture);
                        // Halved back, so a stored "90" gives halfAngle 45.
                        aa.halfAngle = float.Parse(centerParamY[i], CultureInfo.InvariantCulture) * 0.5f;

                        aa.innerRadius = float.Parse(sizeParamX[i], CultureInfo.InvariantCulture);
                        aa.outerRadius = float.Parse(sizeParamY[i], CultureInfo.InvariantCulture);

                        aa.forward = new Vector2(
                            float.Parse(forwardParamX[i], CultureInfo.InvariantCulture),
                            float.Parse(forwardParamY[i], CultureInfo.InvariantCulture));
                        allAreas.Add(aa);
                        break;
                    default:
                        // Unknown codes are logged and skipped, so fewer shapes are added than
                        // areaTypes has entries.
                        if (BLDebug.isLogErrorEnabled)
                            BLDebug.LogError("不应该走到这里，肯定有参数填错了| type=" + type);
                        break;
                }
            }

        }

    }
}

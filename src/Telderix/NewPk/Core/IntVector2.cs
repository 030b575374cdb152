/*
 * Stores a 2D vector as whole ten-thousandths, plus floats rebuilt from those integers, so reads
 * return the quantized value; the default is (0, 1).
 */
using Telderix.Common.Security;

namespace Telderix.NewPk.Core
{
				public class IntVector2
				{
								private SecurityInt _x = 0;
								private SecurityInt _y = 10000;

								private SecurityFloat fx = 0f;
								private SecurityFloat fy = 1f;

								public IntVector2 ()
								{

								}

								public int x{
												get {
																return _x;
												}
								}

								public int y{
												get {
																return _y;
												}
								}

								public UnityEngine.Vector2 Value {
												get {
																return new UnityEngine.Vector2 (fx, fy);
												}
												set {
																// The cast truncates toward zero: 0.12345 stores
																// 1234 and reads back as 0.1234, and -0.56789 stores
																// -5678.
																_x = (int)(value.x * 10000); 
																_y = (int)(value.y * 10000); 
																fx = _x * 0.0001f;
																fy = _y * 0.0001f;
												}
								}

								public override string ToString ()
								{
												return string.Format ("[IntVector2: x={0}, y={1}]", x, y);
								}
				}
}

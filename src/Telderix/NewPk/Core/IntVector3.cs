/*
 * Stores a 3D vector as whole ten-thousandths, starting at zero, and rebuilds its float components
 * from those integers. Value therefore returns the stored, quantized vector rather than exactly
 * what was assigned.
 */
using Telderix.Common.Security;

namespace Telderix.NewPk.Core
{
				public class IntVector3
				{
								private SecurityInt _x = 0;
								private SecurityInt _y = 0;
								private SecurityInt _z = 0;
								
								private SecurityFloat fx = 0f;
								private SecurityFloat fy = 0f;
								private SecurityFloat fz = 0f;
								
								public IntVector3 ()
								{
												
								}
								
								public int x {
												get {
																return _x;
												}
								}
								
								public int y {
												get {
																return _y;
												}
								}

								public int z {
												get {
																return _z;
												}
								}

								public UnityEngine.Vector3 Value {
												get {
																return new UnityEngine.Vector3 (fx, fy, fz);
												}
												set {
																// Each axis truncates toward zero: 2.5 stores 25000,
																// while -0.00009 becomes -0.9 and stores 0, so it
																// reads back as zero.
																_x = (int)(value.x * 10000); 
																_y = (int)(value.y * 10000); 
																_z = (int)(value.z * 10000); 
																fx = _x * 0.0001f;
																fy = _y * 0.0001f;
																fz = _z * 0.0001f;
												}
								}
								
								public override string ToString ()
								{
												return string.Format ("[IntVector3: x={0}, y={1}, z={2}]", x, y, z);
								}
				}
}

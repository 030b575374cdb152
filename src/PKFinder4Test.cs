using UnityEngine;
using UnityEngine.UI;

//用于给PKFinder寻路所做的测试脚本
public class PKFinder4Test:MonoBehaviour
{

}

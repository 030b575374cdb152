using System.Reflection;
using System.Runtime.CompilerServices;

// 有关程序集的一般信息由以下
// 控制。更改这些特性值可修改
// 与程序集关联的信息。

[assembly: AssemblyVersion("1.2.0.0")]

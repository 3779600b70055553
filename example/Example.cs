/*
 * Builds two vectors, overwrites a component, prints both, then prints the error from reading past
 * the dimension.
 */
#:project ../src
using VL.Vector.Core;

var position = new Vector<double, V3>(new V3(), 1.5, -2, 4);
var pair = new Vector<int, V2>(new V2(), Enumerable.Range(7, 10));
position[2] = 8;
Console.WriteLine(position);
Console.WriteLine(pair);

try
{
    Console.WriteLine(position[3]);
}
catch (ArgumentOutOfRangeException e)
{
    Console.WriteLine(e.Message);
}

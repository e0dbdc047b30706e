// Stand-in for the Boo.Lang runtime, which no package serves: the scripts only name its namespace
// in a using directive and call nothing in it.
namespace Boo.Lang.Runtime
{
}

/*
 * Attribute taking one string argument, which its constructor accepts and discards.
 */
namespace Launcher
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str)
        {
        }
    }
}

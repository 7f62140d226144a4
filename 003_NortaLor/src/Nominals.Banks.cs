using DevComponents.DotNetBar;

using Commons;
using FocusFAPInterfaces;
using Utilities;
using Library;
using Database;

namespace NortaLor
{
    partial class Nominals
    {
    }
}

using DevComponents.DotNetBar;

using Commons;
using MelroNexInterfaces;
using Utilities;
using Library;
using Database;

namespace NortaLor
{
    partial class Nominals
    {
    }
}

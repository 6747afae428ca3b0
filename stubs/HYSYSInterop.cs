// Plain stand-in for the AspenTech HYSYS automation interop. HYSYS is a Windows program that can't be had
// here, and src/ only names these types, so they carry no members. To use the real interop, reference it
// in src/HYSYSObjects.csproj in place of this file.
namespace Aspentech.HYSYS
{
    public interface BackDoor { }
    public interface ProcessStream { }
    public interface Condenser { }
    public interface Reboiler { }
}

namespace Aspentech.HYSYS.Interop
{
}

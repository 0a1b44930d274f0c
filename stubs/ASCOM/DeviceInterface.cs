// Stand-in for the ASCOM platform's device interface enums, used with the simulated devices in
// DriverAccess.cs.
namespace ASCOM.DeviceInterface
{
    public enum GuideDirections
    {
        guideNorth = 0,
        guideSouth = 1,
        guideEast = 2,
        guideWest = 3
    }

    public enum PierSide
    {
        pierUnknown = -1,
        pierEast = 0,
        pierWest = 1
    }
}

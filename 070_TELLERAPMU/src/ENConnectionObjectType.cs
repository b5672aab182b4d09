/*
 * Kinds of connection object, numbered 0 to 7. Each layer or port value is listed right after its
 * plain form; OpenPhysicalLayerParams comes last at 7.
 */
namespace TELLERA.PMU
{
    public enum ENConnectionObjectType
    {
        PhysicalLayer   = 0,
        PhysicalLayerParams = 1,
        Port            = 2,
        PortParams      = 3,
        PortConnectionParams      = 4,
        ConnectPort     = 5,
        ActivateImage   = 6,
        OpenPhysicalLayerParams = 7
    }
}

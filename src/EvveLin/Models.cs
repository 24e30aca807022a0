/*
 * Lists the device models with explicit numbers, so each model keeps its value even if entries are
 * reordered.
 */
namespace EvveLin
{
    public enum Models
    {
        CIM = 0,
        CIM_Plus = 1,
        LORLENO = 2,
        DIMS = 3,
        DOMS = 4,
        AOMS = 5,
        ISOSIG = 6,
        COMS = 7,
        LORLENO_Plus = 8,
        AlarmModule = 9,
        LORLENO8U = 10,
        AIMSPLUSM = 11,
    }
}

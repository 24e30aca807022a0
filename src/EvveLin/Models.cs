namespace EvveLin
{
    /// <summary>
    /// The values are fixed explicitly, so adding a model never renumbers the existing ones.
    /// </summary>
    public enum Models
    {
        CIM = 0,
        CIM_PLUS = 1,
        LORLENO = 2,
        DIMS = 3,
        DOMS = 4,
        AOMS = 5,
        SIG = 6,
        COMS = 7,
        AIMSPLUS = 8,
    }
}

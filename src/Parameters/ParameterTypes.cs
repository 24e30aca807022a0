/*
 * Enums and delegate signatures for parameters: value kind, decimal places, comparison mode and
 * value error kind. Every delegate receives the Parameter that invokes it.
 */
namespace Parameters
{
    public enum Comparison
    {
        Disabled = 0,
        WithDirectValue = 1,
        WithOtherParameterValue = 2,
        WithDelegateReturnedValue = 3,
    }

    /// <summary>
    /// Each value equals its number of decimal places, e.g. TwoPlaces is 2.
    /// </summary>
    public enum DecimalPoint
    {
        None = 0,
        OnePlace = 1,
        TwoPlaces = 2,
        ThreePlaces = 3,
        FourPlaces = 4,
    }

    public delegate DecimalPoint GetResolutionDelegate(Parameter sender);
    public delegate double HighLowLimitDelegate(Parameter sender);
    public delegate ushort ModbusReadDelegate(Parameter sender);
    /// <summary>
    /// Receives the value to write and returns a ushort.
    /// </summary>
    public delegate ushort ModbusWriteDelegate(Parameter sender, ushort value);

    public enum ParaType
    {
        NumericSigned = 0,
        NumericUnsigned = 1,
        ListItem = 2,
        YesNo = 3,
        EnblDsbl = 4,
        Event = 5,
    }

    public enum ParaValueError
    {
        None = 0,
        UnderRange = 1,
        OverRange = 2,
        SensorOpen = 3,
    }

    /// <summary>
    /// The bool tells the handler whether the low check failed.
    /// </summary>
    public delegate void ValueErrorDelegate(Parameter sender, bool lowCheckFailed);
}

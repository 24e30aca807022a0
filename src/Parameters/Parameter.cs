using Modbus;
using System;

namespace Parameters {
    /// <summary>
    /// One device setting: its scaled value, the limit rules checked on every assignment, and how
    /// it maps to a register. Parameters sort by ModbusAddress only.
    /// </summary>
    public class Parameter : IComparable<Parameter>, ICloneable {
        RequestDataType modbusDataType = RequestDataType.HoldingRegisters;
        double value;

        /// <summary>
        /// Default value of the parameter.
        /// </summary>
        public double DefaultValue { get; set; }

        /// <summary>
        /// Name of the parameter.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Index of channel associated with the parameter.
        /// </summary>
        public int ChannelIndex { get; set; }

        /// <summary>
        /// Data type of the parameter.
        /// </summary>
        public ParaType DataType { get; set; }

        /// <summary>
        /// Modbus address data type, these are used to set RegValues and CoilValues if 
        /// parameter is modbusMachine.
        /// </summary>
        public RequestDataType ModbusDataType { get { return modbusDataType; } set { modbusDataType = value; } }

        /// <summary>
        /// If true, parameter will not be written to the slave.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// If parameter value is changed, it will be true otherwise false. It is used while setting 
        /// parameters. Only changed parameters values are written.
        /// </summary>
        public bool ValueChanged { get; set; }

        /// <summary>
        /// if true communication error on display on communication error, otherwise show parameter value.
        /// </summary>
        public bool CommError { get; set; }

        /// <summary>
        /// Parameter error, if it is true, database value return parameter error.
        /// </summary>
        public ParaValueError ParaError { get; set; }

        /// <summary>
        /// Number of decimal places for the parameter.
        /// </summary>
        public DecimalPoint Resolution { get; set; }

        /// <summary>
        /// Reference to a function that may decides resolution of this parameter, in the case of gain 
        /// parameter having different resolution for different ranges. 
        /// </summary>
        public GetResolutionDelegate GetResolutionVector { get; set; }

        /// <summary>
        /// Overrides the value property of parameter. Low limit is checked against it.
        /// </summary>
        public Comparison LowCompareMode { get; set; }

        /// <summary>
        /// Overrides the value property of parameter. High limit is checked against it.
        /// </summary>
        public Comparison HighCompareMode { get; set; }

        /// <summary>
        /// When lower comparison mode set to LowCompare.WithDirectValue, this member is used to check parameter 
        /// against lowest limit. 
        /// </summary>
        public double LowLimitValue { get; set; }

        /// <summary>
        /// When higher comparison mode set to HighCompare.WithDirectValue, this member is used to check parameter 
        /// against highest limit. 
        /// </summary>
        public double HighLimitValue { get; set; }

        /// <summary>
        /// When lower comparison mode set to LowCompare.WithOtherParameterValue, this member is the reference
        /// to the other parameter whose value should be used to check the lowest limit value of this parameter.
        /// </summary>
        public Parameter LowLimitParaReference { get; set; }

        /// <summary>
        /// When high comparison mode set to lowCompare.WithOtherParameterValue, this member is the reference
        /// to the other parameter whose value should be used to check the highest limit value of this parameter.
        /// </summary>
        public Parameter HighLimitParaReference { get; set; }

        /// <summary>
        /// When lower comparison mode set to LowCompare.WithDelegateReturnedValue, this member provide the 
        /// reference to the delegate function whose return value should be used to check the lowest limit 
        /// value of this parameter.
        /// </summary>
        public HighLowLimitDelegate LowLimitDelegate { get; set; }

        /// <summary>
        /// When high comparison mode set to LowCompare.WithDelegateReturnedValue, this member provide the 
        /// reference to the delegate function whose return value should be used to check the highest limit 
        /// value of this parameter.
        /// </summary>
        public HighLowLimitDelegate HighLimitDelegate { get; set; }

        /// <summary>
        /// if true, when value exceedes from high or low limit gets equal low or highMaxLimit value.
        /// if false, no change if value exceeds high or low limits.
        /// </summary>
        public bool ClipToMinMax { get; set; }

        /// <summary>
        /// It is updated by the parameter layer when value is corrected by the limit checking against
        /// LowLimit or HighValue. it is passed an argument in the function whose reference is passed 
        /// to this member.  
        /// </summary>
        public ValueErrorDelegate ValueErrorNotifyer { get; set; }

        /// <summary>
        /// Modbus starting address of the parameter.
        /// </summary>
        public ushort ModbusAddress { get; set; }

        /// <summary>
        /// if this member is initialized to non null then it is used to calculate 
        /// the register value from the current value of the parameter.
        /// here parameter is passed as arugment, this will give access to all parameter name,
        /// addresses etc. value property of the parameter must not be used in this delegate function.
        /// </summary>
        public ModbusWriteDelegate ModbusWriteVector { get; set; }

        /// <summary>
        /// if this member is initialized to non null then it is used to calculate the float
        /// value from the modbus register value.
        /// here parameter is passed as arugment, this will give access to all parameter name,
        /// addresses etc. The Value property of the parameter must not be used in this delegate function.
        /// </summary>
        public ModbusReadDelegate ModbusReadVector { get; set; }


        /// <summary>
        /// Properly check and set the requested value in the parameter
        /// </summary>
        public double Value {
            get { return value; }
            set {
                // Assigning the current value, or any value to a read-only parameter, returns
                // here. ValueChanged is then not set and the notifier is not called, so the value
                // is not queued for writing.
                if(this.value == value || ReadOnly)
                    return;

                // error is 0 when the value is in range, 1 when it broke the low limit and 2 when
                // it broke the high limit.
                value = BindValueToMinMax(value, out byte error);
                if(error != 0) {
                    // Without clipping, the out-of-range request is dropped and the previous value
                    // stays.
                    if(!ClipToMinMax)
                        value = this.value;

                    // The notifier receives true for a low-limit breach and false for a high-limit
                    // breach.
                    ValueErrorNotifyer?.Invoke(this, error == 1 ? true : false);
                }
                this.value = value;
                ValueChanged = true;
            }
        }

        /// <summary>
        /// get or set the modbus register value without error checking, 
        /// efficienr for modbus communications only 
        /// </summary>
        public ushort ModbusValue {
            // The value is scaled up by its decimal places and rounded into a register. With one
            // decimal place, 2.5 becomes 25 and 2.57 becomes 26.
            get {
                if(ModbusReadVector != null)
                    return ModbusReadVector(this);
                else {
                    int i = (int)GetResolution();
                    // The resolution is used as an index here, so it must be 0 to 4.
                    double[] resMul = { 1, 10, 100, 1000, 10000 };
                    return (ushort)(int)Math.Round(value * resMul[i]);
                }
            }
            set {
                // A write delegate can remap the raw register before scaling. It receives the
                // parameter and the raw value.
                if(ModbusWriteVector != null)
                    value = ModbusWriteVector(this, value);

                ushort raw = value;
                double regVal;
                // Signed parameters read the register as two's complement. With one decimal place,
                // 0xFFFF gives -1, then -0.1.
                if(DataType == ParaType.NumericSigned)
                    regVal = (short)raw;
                else
                    regVal = raw;

                int r = (int)GetResolution();
                double[] resDiv = { 1, 10, 100, 1000, 10000 };
                // This writes the field directly and skips the limits, ReadOnly, ValueChanged and
                // the notifier, so a value read from the device is always stored as received. With
                // two decimal places, raw 1234 becomes 12.34.
                this.value = regVal / resDiv[r];
            }
        }

        /// <summary>
        /// Returns string that contains current value. It can be normal, 
        /// communication error or parameter value error.
        /// </summary>
        public string DataBaseValue {
            // Precedence is communication error first, then parameter error, then the value. A
            // ParaError code not listed below gives an empty string.
            get {
                if(CommError)
                    return "Comm_Error";

                string paraErrorMsg = "";
                if(ParaError != ParaValueError.None) {
                    switch(ParaError) {
                        case ParaValueError.UnderRange:
                            paraErrorMsg = "Under Range";
                            break;
                        case ParaValueError.OverRange:
                            paraErrorMsg = "Over Range";
                            break;
                        case ParaValueError.SensorOpen:
                            paraErrorMsg = "Sensor Open";
                            break;
                    }
                    return paraErrorMsg;
                }

                string[] resFormat = { "0", "0.0", "0.00", "0.000", "0.0000" };
                int r = (int)GetResolution();
                string format = resFormat[r];

                string databaseValue = "";
                switch(DataType) {
                    case ParaType.NumericSigned:
                    case ParaType.NumericUnsigned:
                    case ParaType.ListItem:
                        // ToString with a format uses the current culture, so the decimal
                        // separator follows the machine's regional settings.
                        databaseValue = value.ToString(format);
                        break;
                    case ParaType.Event:
                        databaseValue = value == 0 ? "" : "✔";
                        break;
                    case ParaType.YesNo:
                        databaseValue = value == 0 ? "No" : "Yes";
                        break;
                    case ParaType.EnblDsbl:
                        databaseValue = value == 0 ? "Disable" : "Enable";
                        break;
                }
                return databaseValue;
            }
        }

        /// <summary>
        /// When set to true, parameter is always re-written to the slave. generally this
        /// member is used in the case of events, so event is written at all cost.
        /// </summary>
        public bool ForcedWrite { get; set; }

        /// <summary>
        /// Checks the parameter value if it is under range or overrange
        /// and clips accordingly. it also sets "error" to LowValue or HighValue
        /// </summary>
        /// <param name="newValue"></param>
        /// <param name="error">output error, 0=no error, 1=lowerror, 2=higherror</param>
        /// <returns>processed value</returns>
        private double BindValueToMinMax(double newValue, out byte error) {
            // Flag types become 0 or 1: anything above zero is 1. They skip the limit checks and
            // never report an error.
            if(IsBool()) {
                error = 0;
                return newValue = newValue <= 0 ? 0 : 1;
            }

            // A list item of zero or below becomes 0 without limit checks. Positive items go on to
            // the limits below.
            if(IsListItem()) {
                error = 0;
                double f = 0;
                if(newValue <= f)
                    return 0;
            }

            // error is set before each block so that an early return carries the right code. The
            // low limit is tested first, so a value outside both limits reports as low.
            error = 1;
            Comparison g = LowCompareMode;
            switch(g) {
                case Comparison.WithDirectValue:
                    if(newValue < LowLimitValue)
                        return LowLimitValue;
                    break;
                case Comparison.WithOtherParameterValue:
                    // The other parameter's Value is read at the time of the check. A null
                    // reference skips this limit.
                    if(LowLimitParaReference is Parameter h && newValue < h.Value)
                        return h.Value;
                    break;
                case Comparison.WithDelegateReturnedValue:
                    if(LowLimitDelegate != null) {
                        double mLowValue = LowLimitDelegate(this);
                        if(newValue < mLowValue)
                            return mLowValue;
                    }
                    break;
            }

            error = 2;
            g = HighCompareMode;
            switch(g) {
                case Comparison.WithDirectValue:
                    if(newValue > HighLimitValue)
                        return HighLimitValue;
                    break;
                case Comparison.WithOtherParameterValue:
                    // A null reference skips this limit.
                    if(HighLimitParaReference is Parameter i && newValue > i.Value)
                        return i.Value;
                    break;
                case Comparison.WithDelegateReturnedValue:
                    if(HighLimitDelegate != null) {
                        double mHighValue = HighLimitDelegate(this);
                        if(newValue > mHighValue)
                            return mHighValue;
                    }
                    break;
            }

            // Only a value that passed both checks reaches here.
            error = 0;
            return newValue;
        }

        #region Constructors

        /// <summary>
        /// empty constructor, used to create virtual parameters    
        /// </summary>
        public Parameter() { }

        #endregion

        #region IComparable Members

        /// <summary>
        /// Default comparison is based on modbus address of parameters.
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public int CompareTo(Parameter para) {
            // Only the address is compared, so two parameters at the same address compare equal. A
            // null argument throws.
            if(ModbusAddress < para.ModbusAddress)
                return -1;
            else if(ModbusAddress > para.ModbusAddress)
                return 1;
            else
                return 0;
        }

        #endregion

        #region ICloneable Members

        public object Clone() {
            // This is a shallow copy: limit-reference parameters and delegates are shared with the
            // original.
            return this.MemberwiseClone();
        }

        #endregion

        #region Private Functions

        private bool IsBool() { return DataType == ParaType.EnblDsbl || DataType == ParaType.Event || DataType == ParaType.YesNo ? true : false; }

        private bool IsListItem() { return DataType == ParaType.ListItem ? true : false; }

        private bool IsNumeric() { return DataType == ParaType.NumericSigned || DataType == ParaType.NumericUnsigned ? true : false; }

        /// <summary>
        /// Only numeric types have decimal places. The resolution delegate, when set, overrides
        /// Resolution, for example a gain whose precision depends on its range.
        /// </summary>
        private DecimalPoint GetResolution() {
            if(IsNumeric()) {
                if(GetResolutionVector != null)
                    return GetResolutionVector(this);
                else
                    return Resolution;
            }
            return DecimalPoint.None;
        }
        #endregion
    }
}

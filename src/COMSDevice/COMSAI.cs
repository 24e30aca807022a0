/*
 * Gives typed access to an analog-input block's Parameter objects and builds per-channel copies of
 * them on demand. An object filled with template Parameters acts as the parent. Its indexer
 * creates a child COMSAI for channel i the first time that channel is asked for.
 * CreateChannelParameters fills the child with clones whose Modbus address is shifted by i and
 * whose ChannelIndex is i. The properties read and write the underlying Parameter values, turning
 * nonzero values into true and casting to int where the property is integral. Children are cached
 * in the parent, so later lookups of the same channel return the same object.
 */
using System;
using Parameters;
namespace COMSDevice
{
	//This class implements the COMS AI Parameters but in the context of multiple channels
	class COMSAI
	{
		/// <summary>
		/// Held by each COMSAI, including the per-channel objects. Set by the constructor, so
		/// each instance keeps its own channel bound.
		/// </summary>
		int									aiChannelQuantity = 1;
		/// <summary>
		/// Created on the first indexer access, with this object's channel count as its length.
		/// Each slot stays null until that channel is asked for.
		/// </summary>
		private COMSAI[]					channels;

		/// <summary>
		/// In a parent object these fields are the templates. Each one that CreateChannelParameters
		/// clones or reads must be assigned before a channel is first indexed. In a child they hold
		/// that channel's own copies.
		/// </summary>
		public Parameter					pv;
		public Parameter					dcResolution;
		public Parameter					units;
		/// <summary>
		/// Only the Name of al1Status through al4Status is used, as the pattern for the per-channel
		/// alarm status names built in CreateChannelParameters.
		/// </summary>
		public Parameter					al1Status;
		public Parameter					al1Toggle;
		public Parameter					al2Status;
		public Parameter					al2Toggle;
		public Parameter					al3Status;
		public Parameter					al3Toggle;
		public Parameter					al4Status;
		public Parameter					al4Toggle;
		/// <summary>
		/// AL1Status through AL4Status are what the AL1 to AL4 properties read. In a child they are
		/// fresh Parameters of type YesNo rather than clones.
		/// </summary>
		public Parameter					AL1Status;
		public Parameter					AL2Status;
		public Parameter					AL3Status;
		public Parameter					AL4Status;
		public Parameter					inputType;
		public Parameter					signalLow;
		public Parameter					signalHigh;
		public Parameter					rangeLow;
		public Parameter					rangeHigh;
		public Parameter					zeroOffset;
		public Parameter					al1Type;
		public Parameter					al2Type;
		public Parameter					al3Type;
		public Parameter					al4Type;
		public Parameter					al1SP;
		public Parameter					al2SP;
		public Parameter					al3SP;
		public Parameter					al4SP;
		public Parameter					al1Hys;
		public Parameter					al2Hys;
		public Parameter					al3Hys;
		public Parameter					al4Hys;
		public Parameter					al1Inhibit;
		public Parameter					al2Inhibit;
		public Parameter					al3Inhibit;
		public Parameter					al4Inhibit;
		public Parameter					loClipEnable;
		public Parameter					loClipValue;
		public Parameter					hiClipEnable;
		public Parameter					hiClipValue;
		// end of parameter declaration

		public double						PV
		{
			// Returns the Parameter's current Value as held, with no scaling or clipping done in
			// this class.
			get { return pv.Value; }
		}

		public string						PVString
		{
			// The string form comes from the Parameter's DataBaseValue, not from formatting Value
			// here.
			get { return pv.DataBaseValue; }
		}

		public bool							AL1
		{
			get
			{
				// Any nonzero value counts as raised, so 1 and 2 both give true and only exactly 0
				// gives false.
				if (AL1Status.Value != 0)
				{
					return true;
				}
				return false;

			}
		}

		/// <summary>
		/// Reads the same AL1Status parameter as AL1, but as its stored string instead of a
		/// boolean.
		/// </summary>
		public string						AL1String
		{
			get { return AL1Status.DataBaseValue; }
		}

		public bool							AL2
		{
			get
			{
				if (AL2Status.Value != 0)
				{
					return true;
				}
				return false;

			}
		}

		public string						AL2String
		{
			get { return AL2Status.DataBaseValue; }
		}

		public bool							AL3
		{
			get
			{
				if (AL3Status.Value != 0)
				{
					return true;
				}
				return false;

			}
		}

		public string						AL3String
		{
			get { return AL3Status.DataBaseValue; }
		}

		public bool							AL4
		{
			get
			{
				if (AL4Status.Value != 0)
				{
					return true;
				}
				return false;

			}
		}

		public string						AL4String
		{
			get { return AL4Status.DataBaseValue; }
		}

		public int							Units
		{
			// The cast to int drops any fraction toward zero, so a stored 2.7 would read as 2. The
			// setter stores the int unchanged.
			get { return (int) units.Value; }
			set { units.Value = value; }
		}

		public int							DCResolution
		{
			get { return (int) dcResolution.Value; }
			set { dcResolution.Value = value; }
		}

		public int							InputType
		{
			get { return (int) inputType.Value; }
			set { inputType.Value = value; }
		}

		public double						DCSignalLow
		{
			get { return signalLow.Value; }
			set { signalLow.Value = value; }
		}

		public double						DCSignalHigh
		{
			get { return signalHigh.Value; }
			set { signalHigh.Value = value; }
		}

		public double						DCRangelLow
		{
			get { return rangeLow.Value; }
			set { rangeLow.Value = value; }
		}

		public double						DCRangeHigh
		{
			get { return rangeHigh.Value; }
			set { rangeHigh.Value = value; }
		}

		public double						ZeroOffset
		{
			get { return zeroOffset.Value; }
			set { zeroOffset.Value = value; }
		}

		public int 							AL1Type
		{
			get { return (int) al1Type.Value; }
			set { al1Type.Value = value; }
		}

		public int 							AL2Type
		{
			get { return (int) al2Type.Value; }
			set { al2Type.Value = value; }
		}

		public int 							AL3Type
		{
			get { return (int) al3Type.Value; }
			set { al3Type.Value = value; }
		}

		public int 							AL4Type
		{
			get { return (int) al4Type.Value; }
			set { al4Type.Value = value; }
		}

		public double						AL1SP
		{
			get { return al1SP.Value; }
			set { al1SP.Value = value; }
		}

		public double						AL2SP
		{
			get { return al2SP.Value; }
			set { al2SP.Value = value; }
		}

		public double						AL3SP
		{
			get { return al3SP.Value; }
			set { al3SP.Value = value; }
		}


		public double						AL4SP
		{
			get { return al4SP.Value; }
			set { al4SP.Value = value; }
		}

		public double						AL1HYST
		{
			get { return al1Hys.Value; }
			set { al1Hys.Value = value; }
		}

		public double						AL2HYST
		{
			get { return al2Hys.Value; }
			set { al2Hys.Value = value; }
		}

		public double						AL3HYST
		{
			get { return al3Hys.Value; }
			set { al3Hys.Value = value; }
		}

		public double						AL4HYST
		{
			get { return al4Hys.Value; }
			set { al4Hys.Value = value; }
		}

		public bool							AL1Inhibit
		{
			get
			{
				// Reads as true for any nonzero value. The setter below writes only 1 or 0, so a
				// value written here reads back the same.
				if (al1Inhibit.Value != 0)
				{
					return true;
				}
				return false;
			}
			set { al1Inhibit.Value = value ? 1 : 0; }
		}

		public bool							AL2Inhibit
		{
			get
			{
				if (al2Inhibit.Value != 0)
				{
					return true;
				}
				return false;
			}
			set { al2Inhibit.Value = value ? 1 : 0; }
		}

		public bool							AL3Inhibit
		{
			get
			{
				if (al3Inhibit.Value != 0)
				{
					return true;
				}
				return false;
			}
			set { al3Inhibit.Value = value ? 1 : 0; }
		}

		public bool							AL4Inhibit
		{
			get
			{
				if (al4Inhibit.Value != 0)
				{
					return true;
				}
				return false;
			}
			set { al4Inhibit.Value = value ? 1 : 0; }
		}

		public bool							LoClipEnable
		{
			get
			{
				if (loClipEnable.Value != 0)
				{
					return true;
				}
				return false;
			}
			set { loClipEnable.Value = value ? 1 : 0; }
		}

		public bool							HiClipEnable
		{
			get
			{
				if (hiClipEnable.Value != 0)
				{
					return true;
				}
				return false;
			}
			set { hiClipEnable.Value = value ? 1 : 0; }
		}

		/// <summary>
		/// Clip values are stored and read as plain doubles, unlike the enable flags, which go
		/// through 1 and 0.
		/// </summary>
		public double						LoClipValue
		{
			get { return loClipValue.Value; }
			set { loClipValue.Value = value; }
		}

		public double						HiClipValue
		{
			get { return hiClipValue.Value; }
			set { hiClipValue.Value = value; }
		}

		/// <summary>
		/// Only stores the channel count and assigns no Parameter field. The properties of a new
		/// object therefore throw NullReferenceException on read until its fields are set.
		/// </summary>
		public COMSAI(int aiChans)
		{
			aiChannelQuantity = aiChans;
		}

		/// <summary>
		/// Fills the child at channels[i] from this object's templates, so channels[i] must already
		/// hold a COMSAI and i must be in range. The indexer guarantees both.
		/// </summary>
		private void CreateChannelParameters(int i)
		{
			// dcResolution keeps the template's name; only its address and channel index change.
			channels[i].dcResolution = (Parameter) dcResolution.Clone();
			// The address is the template's plus the channel number, e.g. a template at 200 gives
			// 203 for channel 3. The sum is cast back to UInt16.
			channels[i].dcResolution.ModbusAddress = (UInt16) (channels[i].dcResolution.ModbusAddress + (UInt16) i);
			channels[i].dcResolution.ChannelIndex = i;

			channels[i].pv = (Parameter)pv.Clone();
			// pv is the only cloned parameter here whose name also changes. The channel number is
			// appended as text, so channel 3's name ends in 3.
			channels[i].pv.Name = channels[i].pv.Name + i;
			channels[i].pv.ModbusAddress = (UInt16) (channels[i].pv.ModbusAddress + (UInt16) i);
			channels[i].pv.ChannelIndex = i;

			// The alarm status parameters are new objects, not clones. They get a name and the
			// YesNo type, but this method gives them no Modbus address or channel index.
			channels[i].AL1Status = new Parameter();
			string cloned = al1Status.Name;
			// Replace swaps every lowercase x in the template name for the channel number, so each
			// x becomes 3 for channel 3. A name with no x is kept as is.
			channels[i].AL1Status.Name = cloned.Replace("x", i.ToString());
			channels[i].AL1Status.DataType = ParaType.YesNo;

			channels[i].AL2Status = new Parameter();
			cloned = al2Status.Name;
			channels[i].AL2Status.Name = cloned.Replace("x", i.ToString());
			channels[i].AL2Status.DataType = ParaType.YesNo;

			channels[i].AL3Status = new Parameter();
			cloned = al3Status.Name;
			channels[i].AL3Status.Name = cloned.Replace("x", i.ToString());
			channels[i].AL3Status.DataType = ParaType.YesNo;

			channels[i].AL4Status = new Parameter();
			cloned = al4Status.Name;
			channels[i].AL4Status.Name = cloned.Replace("x", i.ToString());
			channels[i].AL4Status.DataType = ParaType.YesNo;

			// From here on, every template is cloned the same way: the name is kept, the address
			// is offset by i and ChannelIndex is set to i.
			channels[i].units = (Parameter)units.Clone();
			channels[i].units.ModbusAddress = (UInt16) (channels[i].units.ModbusAddress + (UInt16) i);
			channels[i].units.ChannelIndex = i;

			channels[i].inputType = (Parameter)inputType.Clone();
			channels[i].inputType.ModbusAddress = (UInt16) (channels[i].inputType.ModbusAddress + (UInt16) i);
			channels[i].inputType.ChannelIndex = i;

			channels[i].signalLow = (Parameter)signalLow.Clone();
			channels[i].signalLow.ModbusAddress = (UInt16)(channels[i].signalLow.ModbusAddress + (UInt16)i);
			channels[i].signalLow.ChannelIndex = i;

			channels[i].signalHigh = (Parameter)signalHigh.Clone();
			channels[i].signalHigh.ModbusAddress = (UInt16) (channels[i].signalHigh.ModbusAddress + (UInt16) i);
			channels[i].signalHigh.ChannelIndex = i;

			channels[i].rangeLow = (Parameter)rangeLow.Clone();
			channels[i].rangeLow.ModbusAddress = (UInt16) (channels[i].rangeLow.ModbusAddress + (UInt16) i);
			channels[i].rangeLow.ChannelIndex = i;

			channels[i].rangeHigh = (Parameter)rangeHigh.Clone();
			channels[i].rangeHigh.ModbusAddress = (UInt16) (channels[i].rangeHigh.ModbusAddress + (UInt16) i);
			channels[i].rangeHigh.ChannelIndex = i;

			channels[i].zeroOffset = (Parameter)zeroOffset.Clone();
			channels[i].zeroOffset.ModbusAddress = (UInt16) (channels[i].zeroOffset.ModbusAddress + (UInt16) i);
			channels[i].zeroOffset.ChannelIndex = i;

			channels[i].al1Type = (Parameter)al1Type.Clone();
			channels[i].al1Type.ModbusAddress = (UInt16) (channels[i].al1Type.ModbusAddress + (UInt16) i);
			channels[i].al1Type.ChannelIndex = i;

			channels[i].al2Type = (Parameter)al2Type.Clone();
			channels[i].al2Type.ModbusAddress = (UInt16) (channels[i].al2Type.ModbusAddress + (UInt16) i);
			channels[i].al2Type.ChannelIndex = i;

			channels[i].al3Type = (Parameter)al3Type.Clone();
			channels[i].al3Type.ModbusAddress = (UInt16) (channels[i].al3Type.ModbusAddress + (UInt16) i);
			channels[i].al3Type.ChannelIndex = i;

			channels[i].al4Type = (Parameter)al4Type.Clone();
			channels[i].al4Type.ModbusAddress = (UInt16) (channels[i].al4Type.ModbusAddress + (UInt16) i);
			channels[i].al4Type.ChannelIndex = i;

			channels[i].al1SP = (Parameter)al1SP.Clone();
			channels[i].al1SP.ModbusAddress = (UInt16) (channels[i].al1SP.ModbusAddress + (UInt16) i);
			channels[i].al1SP.ChannelIndex = i;

			channels[i].al2SP = (Parameter)al2SP.Clone();
			channels[i].al2SP.ModbusAddress = (UInt16) (channels[i].al2SP.ModbusAddress + (UInt16) i);
			channels[i].al2SP.ChannelIndex = i;

			channels[i].al3SP = (Parameter)al3SP.Clone();
			channels[i].al3SP.ModbusAddress = (UInt16) (channels[i].al3SP.ModbusAddress + (UInt16) i);
			channels[i].al3SP.ChannelIndex = i;

			channels[i].al4SP = (Parameter)al4SP.Clone();
			channels[i].al4SP.ModbusAddress = (UInt16) (channels[i].al4SP.ModbusAddress + (UInt16) i);
			channels[i].al4SP.ChannelIndex = i;

			channels[i].al1Hys = (Parameter)al1Hys.Clone();
			channels[i].al1Hys.ModbusAddress = (UInt16) (channels[i].al1Hys.ModbusAddress + (UInt16) i);
			channels[i].al1Hys.ChannelIndex = i;

			channels[i].al2Hys = (Parameter)al2Hys.Clone();
			channels[i].al2Hys.ModbusAddress = (UInt16) (channels[i].al2Hys.ModbusAddress + (UInt16) i);
			channels[i].al2Hys.ChannelIndex = i;

			channels[i].al3Hys = (Parameter)al3Hys.Clone();
			channels[i].al3Hys.ModbusAddress = (UInt16) (channels[i].al3Hys.ModbusAddress + (UInt16) i);
			channels[i].al3Hys.ChannelIndex = i;

			channels[i].al4Hys = (Parameter)al4Hys.Clone();
			channels[i].al4Hys.ModbusAddress = (UInt16) (channels[i].al4Hys.ModbusAddress + (UInt16) i);
			channels[i].al4Hys.ChannelIndex = i;

			channels[i].al1Inhibit = (Parameter)al1Inhibit.Clone();
			channels[i].al1Inhibit.ModbusAddress = (UInt16) (channels[i].al1Inhibit.ModbusAddress + (UInt16) i);
			channels[i].al1Inhibit.ChannelIndex = i;

			channels[i].al2Inhibit = (Parameter)al2Inhibit.Clone();
			channels[i].al2Inhibit.ModbusAddress = (UInt16) (channels[i].al2Inhibit.ModbusAddress + (UInt16) i);
			channels[i].al2Inhibit.ChannelIndex = i;

			channels[i].al3Inhibit = (Parameter)al3Inhibit.Clone();
			channels[i].al3Inhibit.ModbusAddress = (UInt16) (channels[i].al3Inhibit.ModbusAddress + (UInt16) i);
			channels[i].al3Inhibit.ChannelIndex = i;

			channels[i].al4Inhibit = (Parameter)al4Inhibit.Clone();
			channels[i].al4Inhibit.ModbusAddress = (UInt16) (channels[i].al4Inhibit.ModbusAddress + (UInt16) i);
			channels[i].al4Inhibit.ChannelIndex = i;

			channels[i].loClipEnable = (Parameter)loClipEnable.Clone();
			channels[i].loClipEnable.ModbusAddress = (UInt16) (channels[i].loClipEnable.ModbusAddress + (UInt16) i);
			channels[i].loClipEnable.ChannelIndex = i;

			channels[i].hiClipEnable = (Parameter)hiClipEnable.Clone();
			channels[i].hiClipEnable.ModbusAddress = (UInt16) (channels[i].hiClipEnable.ModbusAddress + (UInt16) i);
			channels[i].hiClipEnable.ChannelIndex = i;

			channels[i].loClipValue = (Parameter) loClipValue.Clone();
			channels[i].loClipValue.ModbusAddress = (UInt16) (channels[i].loClipValue.ModbusAddress + (UInt16) i);
			channels[i].loClipValue.ChannelIndex = i;

			channels[i].hiClipValue = (Parameter) hiClipValue.Clone();
			channels[i].hiClipValue.ModbusAddress = (UInt16) (channels[i].hiClipValue.ModbusAddress + (UInt16) i);
			channels[i].hiClipValue.ChannelIndex = i;
		}

		/// <summary>
		/// Returns the child object for channel i, creating it on first request. A parent built
		/// with a count of 4 answers for 0 to 3.
		/// </summary>
		public COMSAI this[int i]
		{
			get
			{
				// Out-of-range indexes, negative ones included, give null rather than an
				// exception, so callers must check the result.
				if ((i < 0) || (i >= aiChannelQuantity))
				{
					return null;
				}

				// The array is allocated on first use with length aiChannelQuantity, and every
				// slot starts null.
				if (channels == null)
				{
					// initialize channel parameter objects

					channels = new COMSAI[aiChannelQuantity];
				}

				// A channel is built once and cached, so later calls return the same object and
				// any values set on it persist.
				if (channels[i] == null)
				{
					// The new channel is given the same count as this object.
					channels[i] = new COMSAI(aiChannelQuantity);
					// This must follow the assignment above, because CreateChannelParameters
					// writes through channels[i].
					CreateChannelParameters(i);
				}

				return channels[i];
			}
		}
	}
}

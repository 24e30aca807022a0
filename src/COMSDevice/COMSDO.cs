/*
 * Gives typed access to a digital-output block's Parameter objects and creates a per-channel copy
 * on first indexing. The indexer builds a child COMSDO for channel i. CreateChannelParameters
 * clones all six templates into it, keeping names, adding i to each Modbus address and setting
 * ChannelIndex to i. Boolean properties store 1 or 0 and treat any nonzero value as true.
 */
using System;
using Parameters;
namespace COMSDevice
{
	//This class implements the COMS DO Parameters but in the context of multiple channels
	class COMSDO
	{
		/// <summary>
		/// Channel count of this COMSDO, set by its constructor. Channels the indexer creates
		/// are given the same count.
		/// </summary>
		int									doChannelQuantity = 1;
		/// <summary>
		/// Allocated on first indexer access with length doChannelQuantity.
		/// </summary>
		private COMSDO[]					channels;
		public Parameter					outputStatus;
		public Parameter					outputType;
		public Parameter					failsafeEnable;
		public Parameter					failSafeStatus;
		public Parameter					pulseOnTime;
		public Parameter					pulseOffTime;
		// end of parameter declaration

		public int							OutputType
		{
			get { return (int) outputType.Value; }
			set { outputType.Value = value; }
		}

		public bool							OutputStatus
		{
			get
			{
				if (outputStatus.Value != 0)
				{
					return true;
				}
				return false;

			}
			set
			{
				// Writes 1 for true and 0 for false. The getter above accepts any nonzero value as
				// true.
				outputStatus.Value = (value == false) ? 0 : 1;
			}
		}

		public bool							FailSafeEnable
		{
			get
			{
				if (failsafeEnable.Value != 0)
				{
					return true;
				}
				return false;

			}
			set
			{
				failsafeEnable.Value = (value == false) ? 0 : 1;
			}
		}

		public bool							FailSafeStatus
		{
			get
			{
				if (failSafeStatus.Value != 0)
				{
					return true;
				}
				return false;

			}
			set
			{
				failSafeStatus.Value = (value == false) ? 0 : 1;
			}
		}

		public int							PulseONTime
		{
			// The cast to int drops any fraction of the stored value.
			get { return (int) pulseOnTime.Value; }
			set { pulseOnTime.Value = value; }
		}

		public int							PulseOFFTime
		{
			get { return (int) pulseOffTime.Value; }
			set { pulseOffTime.Value = value; }
		}

		/// <summary>
		/// Only the count is stored; the Parameter fields stay null until assigned.
		/// </summary>
		public COMSDO(int doChans)
		{
			doChannelQuantity = doChans;
		}

		private void CreateChannelParameters(int i)
		{
		    // With a template address of 300, channel 1's clone sits at 301.
		    channels[i].outputStatus = (Parameter) outputStatus.Clone();
		    channels[i].outputStatus.ModbusAddress = (UInt16) (channels[i].outputStatus.ModbusAddress + (UInt16) i);
		    channels[i].outputStatus.ChannelIndex = i;

		    channels[i].outputType = (Parameter) outputType.Clone();
		    channels[i].outputType.ModbusAddress = (UInt16) (channels[i].outputType.ModbusAddress + (UInt16) i);
		    channels[i].outputType.ChannelIndex = i;

		    channels[i].failsafeEnable = (Parameter) failsafeEnable.Clone();
		    channels[i].failsafeEnable.ModbusAddress = (UInt16) (channels[i].failsafeEnable.ModbusAddress + (UInt16) i);
		    channels[i].failsafeEnable.ChannelIndex = i;

		    channels[i].failSafeStatus = (Parameter) failSafeStatus.Clone();
		    channels[i].failSafeStatus.ModbusAddress = (UInt16) (channels[i].failSafeStatus.ModbusAddress + (UInt16) i);
		    channels[i].failSafeStatus.ChannelIndex = i;

		    channels[i].pulseOnTime = (Parameter) pulseOnTime.Clone();
		    channels[i].pulseOnTime.ModbusAddress = (UInt16) (channels[i].pulseOnTime.ModbusAddress + (UInt16) i);
		    channels[i].pulseOnTime.ChannelIndex = i;

		    channels[i].pulseOffTime = (Parameter) pulseOffTime.Clone();
		    channels[i].pulseOffTime.ModbusAddress = (UInt16) (channels[i].pulseOffTime.ModbusAddress + (UInt16) i);
		    channels[i].pulseOffTime.ChannelIndex = i;
		}

		public COMSDO this[int i]
		{
			get
			{
				// Indexes outside 0 to doChannelQuantity - 1 give null.
				if ((i < 0) || (i >= doChannelQuantity))
				{
					return null;
				}

				if (channels == null)
				{
					// initialize channel parameter objects

					channels = new COMSDO[doChannelQuantity];
				}

				if (channels[i] == null)
				{
					// The child gets the same channel count as this object and is cached, so
					// repeat requests return it.
					channels[i] = new COMSDO(doChannelQuantity);
					CreateChannelParameters(i);
				}
				return channels[i];
			}
		}
	}
}

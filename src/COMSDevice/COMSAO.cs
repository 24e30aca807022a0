/*
 * Gives typed access to an analog-output block's Parameter objects and builds a copy of them for
 * each channel when that channel is first indexed. A parent holding template Parameters creates
 * child COMSAO objects through its indexer. CreateChannelParameters clones each of the six
 * templates into the child, offsetting its Modbus address by the channel number and setting its
 * ChannelIndex.
 */
using System;
using Parameters;
namespace COMSDevice
{
	//This class implements the COMS AO Parameters but in the context of multiple channels
	class COMSAO
	{
		/// <summary>
		/// Channel count of this COMSAO, set by its constructor. Channels the indexer creates
		/// are given the same count.
		/// </summary>
		int									aoChannelQuantity = 1;
		/// <summary>
		/// Allocated on first indexer access with length aoChannelQuantity. Slots fill as channels
		/// are requested.
		/// </summary>
		private COMSAO[]					channels;

		public Parameter					aoPV;
		public Parameter					aoType;
		public Parameter					aoRangeLow;
		public Parameter					aoRangeHigh;
		public Parameter					aoFailSafeEnable;
		public Parameter					aoFailSafeCounts;
		// end of parameter declaration

		public int							AOType
		{
			get { return (int) aoType.Value; }
			set { aoType.Value = value; }
		}

		public double						AORangeLow
		{
			get { return aoRangeLow.Value; }
			set { aoRangeLow.Value = value; }
		}

		public double						AORangeHigh
		{
			get { return aoRangeHigh.Value; }
			set { aoRangeHigh.Value = value; }
		}

		public bool							AOFailSafeEnable
		{
			get
			{
				if (aoFailSafeEnable.Value != 0)
				{
					return true;
				}
				return false;
			}
			// Stored as 1 or 0, and any nonzero value reads back as true.
			set { aoFailSafeEnable.Value = value ? 1 : 0; }
		}

		public double						AOFailSafeCounts
		{
			get { return aoFailSafeCounts.Value; }
			set { aoFailSafeCounts.Value = value; }
		}

		public double						AOPV
		{
			get { return aoPV.Value; }
			set { aoPV.Value = value; }
		}
		public COMSAO(int aoChans)
		{
			aoChannelQuantity = aoChans;
		}

		private void CreateChannelParameters(int i)
		{
		    // Names are kept. With a template address of 50, channel 2 gets 52.
		    channels[i].aoPV = (Parameter) aoPV.Clone();
		    channels[i].aoPV.ModbusAddress = (UInt16) (channels[i].aoPV.ModbusAddress + (UInt16) i);
		    channels[i].aoPV.ChannelIndex = i;

		    channels[i].aoType = (Parameter) aoType.Clone();
		    channels[i].aoType.ModbusAddress = (UInt16) (channels[i].aoType.ModbusAddress + (UInt16) i);
		    channels[i].aoType.ChannelIndex = i;

		    channels[i].aoRangeLow = (Parameter) aoRangeLow.Clone();
		    channels[i].aoRangeLow.ModbusAddress = (UInt16) (channels[i].aoRangeLow.ModbusAddress + (UInt16) i);
		    channels[i].aoRangeLow.ChannelIndex = i;

		    channels[i].aoRangeHigh = (Parameter) aoRangeHigh.Clone();
		    channels[i].aoRangeHigh.ModbusAddress = (UInt16) (channels[i].aoRangeHigh.ModbusAddress + (UInt16) i);
		    channels[i].aoRangeHigh.ChannelIndex = i;

		    channels[i].aoFailSafeEnable = (Parameter) aoFailSafeEnable.Clone();
		    channels[i].aoFailSafeEnable.ModbusAddress = (UInt16) (channels[i].aoFailSafeEnable.ModbusAddress + (UInt16) i);
		    channels[i].aoFailSafeEnable.ChannelIndex = i;

		    channels[i].aoFailSafeCounts = (Parameter) aoFailSafeCounts.Clone();
		    channels[i].aoFailSafeCounts.ModbusAddress = (UInt16) (channels[i].aoFailSafeCounts.ModbusAddress + (UInt16) i);
		    channels[i].aoFailSafeCounts.ChannelIndex = i;
		}

		public COMSAO this[int i]
		{
			get
			{
				// An index outside 0 to aoChannelQuantity - 1 returns null.
				if ((i < 0) || (i >= aoChannelQuantity))
				{
					return null;
				}

				if (channels == null)
				{
					// initialize channel parameter objects

					channels = new COMSAO[aoChannelQuantity];
				}

				if (channels[i] == null)
				{
					// The child must be stored before CreateChannelParameters runs, because that
					// method writes through channels[i].
					channels[i] = new COMSAO(aoChannelQuantity);
					CreateChannelParameters(i);
				}
				return channels[i];
			}
		}
	}
}

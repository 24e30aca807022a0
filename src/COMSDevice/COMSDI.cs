/*
 * Gives typed access to a digital-input block's Parameter objects and creates a cloned set for
 * each channel on first indexing. CreateChannelParameters clones the parent's templates and
 * appends the channel number to each clone's name. It also adds that number to the Modbus address
 * and records it as ChannelIndex. Status values are read as booleans, and the latch
 * acknowledgements are write-only booleans stored as 1 or 0.
 */
using System;
using Parameters;
namespace COMSDevice
{
	//This class implements the COMS DI Parameters but in the context of multiple channels
	class COMSDI
	{
		/// <summary>
		/// Channel count of this COMSDI, set by its constructor; its indexer uses it as the bound.
		/// </summary>
		int									diChannelQuantity = 1;
		/// <summary>
		/// Created on first indexer access with diChannelQuantity slots, each of which stays null
		/// until requested.
		/// </summary>
		private COMSDI[]					channels;
		public Parameter					currentDIStatus;
		public Parameter					latchLowSts;
		public Parameter					latchHighSts;
		public Parameter					latchLowAck;
		public Parameter					latchHighAck;
		public Parameter					diType;
		public Parameter					filterTimeConstant;
		// end of parameter declaration

		public bool							currentStatus
		{
			get
			{
				// Nonzero means on; only exactly 0 reads as false.
				if (currentDIStatus.Value != 0)
				{
					return true;
				}
				return false;

			}
		}

		public bool							latchLowStatus
		{
			get
			{
				if (latchLowSts.Value != 0)
				{
					return true;
				}
				return false;

			}
		}

		/// <summary>
		/// Has no getter. Writing true stores 1 and writing false stores 0 in latchLowAck.
		/// </summary>
		public bool							latchLowAcknowledge
		{
			set
			{
				latchLowAck.Value = (value == false) ? 0 : 1;
			}
		}

		public bool							latchHighAcknowledge
		{
			set
			{
				latchHighAck.Value = (value == false) ? 0 : 1;
			}
		}
		public bool							latchHighStatus
		{
			get
			{
				if (latchHighSts.Value != 0)
				{
					return true;
				}
				return false;

			}
		}

		public int							DiType
		{
			get { return (int) diType.Value; }
			set { diType.Value = value; }
		}

		public int							FilterTime
		{
			// The cast to int drops any fraction of the stored value.
			get { return (int) filterTimeConstant.Value; }
			set { filterTimeConstant.Value = value; }
		}

		public COMSDI(int diChans)
		{
			diChannelQuantity = diChans;
		}

		private void CreateChannelParameters(int i)
		{
			// Six templates are cloned here, and diType is not among them. Each clone gets the
			// channel number appended to its name, so channel 4's name ends in 4, and its address
			// is raised by 4.
			channels[i].filterTimeConstant = (Parameter)filterTimeConstant.Clone();
			channels[i].filterTimeConstant.Name = channels[i].filterTimeConstant.Name + i;
			channels[i].filterTimeConstant.ModbusAddress = (UInt16) (channels[i].filterTimeConstant.ModbusAddress + (UInt16) i);
			channels[i].filterTimeConstant.ChannelIndex = i;

		    channels[i].currentDIStatus = (Parameter)currentDIStatus.Clone();
			channels[i].currentDIStatus.Name = channels[i].currentDIStatus.Name + i;
			channels[i].currentDIStatus.ModbusAddress = (UInt16) (channels[i].currentDIStatus.ModbusAddress + (UInt16) i);
			channels[i].currentDIStatus.ChannelIndex = i;

		    channels[i].latchLowSts = (Parameter) latchLowSts.Clone();
		    channels[i].latchLowSts.Name = channels[i].latchLowSts.Name + i;
		    channels[i].latchLowSts.ModbusAddress = (UInt16) (channels[i].latchLowSts.ModbusAddress + (UInt16) i);
		    channels[i].latchLowSts.ChannelIndex = i;

		    channels[i].latchLowAck = (Parameter) latchLowAck.Clone();
		    channels[i].latchLowAck.Name = channels[i].latchLowAck.Name + i;
		    channels[i].latchLowAck.ModbusAddress = (UInt16) (channels[i].latchLowAck.ModbusAddress + (UInt16) i);
		    channels[i].latchLowAck.ChannelIndex = i;

		    channels[i].latchHighSts = (Parameter) latchHighSts.Clone();
		    channels[i].latchHighSts.Name = channels[i].latchHighSts.Name + i;
		    channels[i].latchHighSts.ModbusAddress = (UInt16) (channels[i].latchHighSts.ModbusAddress + (UInt16) i);
		    channels[i].latchHighSts.ChannelIndex = i;

		    channels[i].latchHighAck = (Parameter) latchHighAck.Clone();
		    channels[i].latchHighAck.Name = channels[i].latchHighAck.Name + i;
		    channels[i].latchHighAck.ModbusAddress = (UInt16) (channels[i].latchHighAck.ModbusAddress + (UInt16) i);
		    channels[i].latchHighAck.ChannelIndex = i;
		}

		public COMSDI this[int i]
		{
			get
			{
				// Out-of-range or negative indexes return null instead of throwing.
				if ((i < 0) || (i >= diChannelQuantity))
				{
					return null;
				}

				if (channels == null)
				{
					// initialize channel parameter objects

					channels = new COMSDI[diChannelQuantity];
				}

				if (channels[i] == null)
				{
					// Stored before CreateChannelParameters runs, since that method fills
					// channels[i] in place.
					channels[i] = new COMSDI(diChannelQuantity);
					CreateChannelParameters(i);
				}
				return channels[i];
			}
		}
	}
}

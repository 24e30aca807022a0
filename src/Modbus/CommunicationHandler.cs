/*
 * Runs a Modbus master over either a serial port (RTU framing with CRC) or a TCP socket, sending
 * one queued request at a time and filling the replies back into the requesting objects. A
 * self-restarting 25 ms timer drives everything: each tick first calls every registered object's
 * handler, then advances the send/receive state machine. Callers queue objects with
 * ProcessNewRequest, and the queue head stays current until it finishes. It finishes when its
 * reply is accepted, when the packet cannot be built, or when retries run out, and then it is
 * removed. All state for the current request lives in shared fields that are reset on each send.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Timers;

namespace Modbus {
    /// <summary>
    /// This class serves to implement modbus rtu protocol. All functionlity of 
    /// master device is implemented. 
    /// </summary>
    public class CommunicationHandler {
        /// <summary>
        /// Receive stages. The first frame bytes are read and checked for a Modbus exception, then
        /// the rest of the frame is collected, then the whole buffer is validated and unpacked.
        /// </summary>
        private enum ReceiveSteps { CheckForException, GetRamainingBytes, ValidatePacket };

        /// <summary>
        /// Result handed to the requesting object when its request completes. It is set either to
        /// NONE or by ProcessResponseFail.
        /// </summary>
        private ResponseError error;
        /// <summary>
        /// True from the moment a packet is sent until the request completes or a retry is
        /// scheduled. While true, ticks only poll for the reply.
        /// </summary>
        private bool responseAwaited;
        /// <summary>
        /// Set when the current request is finished, either accepted or finally failed, so the next
        /// tick can report it and dequeue it.
        /// </summary>
        private bool receivedResponse;
        private ReceiveSteps receiveStep = ReceiveSteps.CheckForException;
        private bool retrialRequest;
        /// <summary>
        /// Sends still allowed for the current request. It starts at Retrials + 1, so Retrials = 2
        /// gives three attempts in all.
        /// </summary>
        private ushort serialRetrialCounter;
        /// <summary>
        /// Ticks left before the awaited reply counts as timed out.
        /// </summary>
        private ushort timeoutCounter;
        /// <summary>
        /// Expected total frame length for RTU, as returned by ModbusHelper. For TCP it is instead
        /// overwritten with the MBAP length field of the reply.
        /// </summary>
        private ushort responseLength = 5;
        private List<byte> receiveBuffer = new List<byte>();
        private bool exceptionError = false;

        List<ISerialCommunicable> registeredObjects;
        /// <summary>
        /// Pending requests in arrival order. Only index 0 is ever sent, and it is removed only
        /// when finished.
        /// </summary>
        List<ISerialCommunicable> requestObjectQueue;
        ISerialCommunicable requestingObject;
        bool requestPacketError;
        bool stopCommandReceived;

        bool ethernet;
        System.IO.Ports.SerialPort sp;
        System.Net.Sockets.Socket tcp;
        System.Timers.Timer scanRequestTimer;
        
        /// <summary>
        /// Constructor for RTU
        /// </summary>
        /// <param name="sp"></param>
        public CommunicationHandler(SerialPort sp) {
            this.sp = sp;
            CommonConstructor();
        }

        /// <summary>
        /// Constructor for TCP
        /// </summary>
        /// <param name="tcp"></param>
        public CommunicationHandler(System.Net.Sockets.Socket tcp) {
            this.tcp = tcp;
            ethernet = true;
            CommonConstructor();
        }

        /// <summary>
        /// Common constructor of the CommunicationHandler
        /// </summary>
        private void CommonConstructor() {
            // AutoReset is off, so a tick never overlaps the previous one. The handler restarts
            // the timer itself at its end.
            this.requestObjectQueue = new List<ISerialCommunicable>();
            this.registeredObjects = new List<ISerialCommunicable>();
            scanRequestTimer = new Timer();
            scanRequestTimer.Interval = 25;
            scanRequestTimer.AutoReset = false;
            scanRequestTimer.Elapsed += new ElapsedEventHandler(ScanRequestTimer_Elapsed);
        }

        /// <summary>
        /// Call to start the communication
        /// </summary>
        public void Start() {
            stopCommandReceived = false;
            scanRequestTimer.Start();
        }

        /// <summary>
        /// Call to stop the communication
        /// </summary>
        public void Stop() {
            // The flag is set after stopping, so a tick already running sees it and does not
            // restart the timer.
            scanRequestTimer.Stop();
            stopCommandReceived = true;
        }

        /// <summary>
        /// Used to register devices for serial communication.
        /// </summary>
        /// <param name="device"></param>
        public void RegisterForSerialService(ISerialCommunicable device) {
            // Each device is registered at most once. A device that is already present is ignored.
            if(registeredObjects.Count == 0)
                registeredObjects.Add(device);
            else {
                if(!registeredObjects.Contains(device))
                    registeredObjects.Add(device);
            }
        }

        /// <summary>
        /// Used to cancel a registration of device
        /// </summary>
        /// <param name="device"></param>
        public void CancelRegistrationForSerialService(ISerialCommunicable device) {
            // Removing a device that was never registered does nothing.
            if(registeredObjects.Count != 0 && registeredObjects.Contains(device))
                registeredObjects.Remove(device);
        }

        /// <summary>
        /// This function adds communication requests to request queue. 
        /// when we have new data to send in the obejct, use this member function
        /// </summary>
        /// <param name="device"></param>
        public void ProcessNewRequest(ISerialCommunicable device) { requestObjectQueue.Add(device); }

        /// <summary>
        /// form specific modbus coil requests
        /// </summary>
        /// <returns></returns>
        private byte[] FormCoilRequestPacket() {
            // Coils and discrete inputs are limited to 1–2000 bits per read and 1–1968 per write.
            // Discrete inputs cannot be written. Any breach sets requestPacketError and returns
            // null instead of a packet.
            List<byte> fin = new List<byte>();

            ushort startAddr = requestingObject.StartAddress;
            byte slaveid = requestingObject.SlaveID;

            if(requestingObject.Operation == RequestOpeartion.ReadDataValues) {
                ushort quantity = requestingObject.ReadQuantity;
                if(quantity < 1 || quantity > 2000) {
                    requestPacketError = true;
                    return null;
                }

                if(requestingObject.DataType == RequestDataType.DiscreteInputs)
                    fin.AddRange(ModbusHelper.ReadDiscreteInputs(slaveid, startAddr, quantity, out responseLength));
                else
                    fin.AddRange(ModbusHelper.ReadCoils(slaveid, startAddr, quantity, out responseLength));
            }
            else {
                if((requestingObject.DataType == RequestDataType.DiscreteInputs) ||
                    requestingObject.CoilValues.Count == 0 ||
                     requestingObject.CoilValues.Count > 1968) {
                    requestPacketError = true;
                    return null;
                }
                fin.AddRange(ModbusHelper.WriteMultipleCoils(slaveid, startAddr, requestingObject.CoilValues.ToArray(), out responseLength));
            }
            return fin.ToArray();
        }

        /// <summary>
        /// form modbus request according to the current state
        /// </summary>
        /// <returns></returns>
        private byte[] FormRequestPacket() {
            // Bit types are handed to the coil builder. Registers are limited to 1–125 per read
            // and 1–123 per write, and input registers cannot be written.
            if(requestingObject.DataType == RequestDataType.Coils || requestingObject.DataType == RequestDataType.DiscreteInputs)
                return FormCoilRequestPacket();

            List<byte> fin = new List<byte>();

            ushort startAddr = requestingObject.StartAddress;
            byte slaveid = requestingObject.SlaveID;

            if(requestingObject.Operation == RequestOpeartion.ReadDataValues) {
                ushort quantity = requestingObject.ReadQuantity;
                if(quantity < 1 || quantity > 125) {
                    requestPacketError = true;
                    return null;
                }

                if(requestingObject.DataType == RequestDataType.InputRegisters)
                    fin.AddRange(ModbusHelper.ReadInputRegisters(slaveid, startAddr, quantity, out responseLength));
                else
                    fin.AddRange(ModbusHelper.ReadHoldingRegisters(slaveid, startAddr, quantity, out responseLength));
            }
            else {
                if(requestingObject.DataType == RequestDataType.InputRegisters || requestingObject.RegValues.Count == 0 || requestingObject.RegValues.Count > 123) {
                    requestPacketError = true;
                    return null;
                }
                fin.AddRange(ModbusHelper.WriteMultipleRegisters(slaveid, startAddr, requestingObject.RegValues.ToArray(), out responseLength));
            }
            return fin.ToArray();
        }

        /// <summary>
        /// this is the main communication thread, its periodically called
        /// from a timer. 
        /// </summary>
        private void ExecuteCommunicationHandler() {
            // While a reply is pending, this tick only polls. If the request completed, it is
            // reported and dequeued, and control falls through so the next queued request is sent
            // in the same tick. If a retry is due, the same head request is resent.
            if(responseAwaited) {
                GetResponsePacket();
                if(receivedResponse) {
                    requestingObject.Error = error;
                    requestingObject.RequestProcessed = true;
                    requestingObject.RequestHandlerDelegate();
                    // The finished request is always the queue head, because nothing else is sent
                    // while a reply is awaited.
                    this.requestObjectQueue.RemoveAt(0);
                    responseAwaited = false;
                    receivedResponse = false;
                }
                else if(retrialRequest == true) {
                    responseAwaited = false;
                }
                else
                    return;
            }

            if(requestObjectQueue.Count == 0)
                return;

            requestingObject = requestObjectQueue[0];

            // The attempt counter is reloaded only for a fresh request. On a retry it keeps
            // counting down.
            if(!retrialRequest)
                serialRetrialCounter = (ushort)(requestingObject.Retrials + 1);

            byte[] packet = FormRequestPacket();
            // A request that cannot be formed is dropped without sending, marked
            // INVALID_PACKET_FORMAT and processed, and no retry is made.
            if(requestPacketError) {
                requestObjectQueue.RemoveAt(0);
                requestPacketError = false;
                requestingObject.Error = ResponseError.INVALID_PACKET_FORMAT;
                requestingObject.RequestProcessed = true;
                return;
            }

            if(ethernet) {
                // Bytes still waiting on the socket are drained first, so a late reply to an
                // earlier request is not parsed as this one.
                while(tcp.Available > 0)
                    tcp.Receive(new byte[tcp.Available]);

                tcp.Send(packet);
            }
            else {
                // Stale serial input is discarded so the reply parser starts at the first byte of
                // this response. A failed write is ignored here, and the request then times out
                // and retries like a missing reply.
                this.sp.DiscardInBuffer();
                this.sp.DiscardOutBuffer();
                this.sp.WriteTimeout = 500;
                try {
                    this.sp.Write(packet, 0, packet.Length);
                }
                catch {
                    ;
                }
            }

            // Per-request flags are cleared on every send, including retries.
            retrialRequest = false;
            exceptionError = false;
            //when response time out resolution is less than 300 mS
            //sometimes reponse does not arrive in time, so as safety check 
            //manage two things first keep response time out more than 300ms
            //second consider 25mS scanning time
            int responseTimeout;
            if(requestingObject.ResponseTimeOut >= 300)
                responseTimeout = requestingObject.ResponseTimeOut;
            else
                responseTimeout = 300;

            // Interval is 25 ms, so the 300 ms floor gives 300 / 25 = 12 ticks. With a 1000 ms
            // timeout the counter starts at 40.
            timeoutCounter = (ushort)(responseTimeout / scanRequestTimer.Interval);
            responseAwaited = true;
            receiveStep = ReceiveSteps.CheckForException;
        }

        /// <summary>
        /// This timer method periodically, read datafrom serial port and check it to see 
        /// if its a full response or not. currently it is running on 25mS basis.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScanRequestTimer_Elapsed(object sender, ElapsedEventArgs e) {
            // Registered objects get their handler called on every tick, whether or not they have
            // a request in flight.
            foreach(ISerialCommunicable sc in this.registeredObjects)
                sc.RequestHandlerDelegate();

            ExecuteCommunicationHandler();

            if(!stopCommandReceived)
                scanRequestTimer.Start();
        }

        /// <summary>
        /// If timeout or exception error occurs, this function is called to try
        /// a new request according to retried specified by user.
        /// </summary>
        /// <param name="timeOut"></param>
        private void ProcessResponseFail(bool timeOut) {
            // A Modbus exception reply ends the request at once with EXCEPTION_ERROR, whatever
            // retries remain. A timeout or bad frame retries until the counter reaches zero. For
            // example, Retrials = 1 allows one resend before TIME_OUT or RESPONSE_FAILED is
            // reported.
            serialRetrialCounter--;
            if(serialRetrialCounter == 0 || exceptionError) {
                if(timeOut)
                    error = ResponseError.TIME_OUT;
                else if(exceptionError)
                    error = ResponseError.EXCEPTION_ERROR;
                else
                    error = ResponseError.RESPONSE_FAILED;

                // This marks the request finished, not successful. The caller reads the outcome
                // from error.
                receivedResponse = true;
            }
            else
                retrialRequest = true;
        }

        /// <summary>
        /// Get remaining modbus packet bytes, including crc16 bytes. When all remaining is received,
        /// its validated.
        /// </summary>
        /// <param name="byteCounts"></param>
        private void GetRamainingBytes(int byteCounts) {
            // The bytes already consumed before this call are 5 for RTU (id, function, byte count
            // and two more) and 3 of the MBAP length count for TCP (unit id, function, byte
            // count). The rest is read only once all of it is available, so frames are never read
            // in pieces.
            ushort remainingBytesStart = 5;
            if(ethernet) {
                remainingBytesStart = 3;
            }


            // For example, if responseLength is 25 for RTU, 20 more bytes are needed here.
            if(byteCounts >= (responseLength - remainingBytesStart)) {
                byte[] buffer = new byte[responseLength - remainingBytesStart];
                if(ethernet) {
                    tcp.Receive(buffer, (responseLength - remainingBytesStart), SocketFlags.None);
                }
                else
                    sp.Read(buffer, 0, responseLength - remainingBytesStart);

                this.receiveBuffer.AddRange(buffer);
                receiveStep = ReceiveSteps.ValidatePacket;
            }
        }

        /// <summary>
        /// Waits for the 7-byte MBAP header plus function code and one more byte. That makes 9
        /// bytes, which is also the full size of a TCP exception reply.
        /// </summary>
        private void GetMinimumTCPBytes(int byteCounts) {
            //min modbus tcp response length is 9
            if(byteCounts >= 9) {
                receiveBuffer.Clear();
                byte[] buffer = new byte[9];

                tcp.Receive(buffer, 9, SocketFlags.None);
                receiveBuffer.AddRange(buffer);

                // The MBAP length at offsets 4–5 counts the unit id and everything after it.
                // Reading 10 registers gives 1 + 1 + 1 + 20 = 23, so 20 bytes remain after the
                // first 9.
                responseLength = ModbusHelper.GetUInt16(buffer, 4);

                // A function code of 0x80 or higher marks an exception reply. Its exception code
                // is byte 8.
                if(buffer[7] >= 0x80)
                    exceptionError = true;
                else
                    exceptionError = false;

                if(exceptionError) {
                    requestingObject.ExceptionErrorID = buffer[8];
                    receiveStep = ReceiveSteps.ValidatePacket;
                    return;
                }

                //length field covers unit id, function code and byte count at least
                if(responseLength < 3) {
                    ProcessResponseFail(false);
                    return;
                }

                // If the rest has not yet arrived, later ticks keep waiting in GetRamainingBytes.
                // Otherwise it is read now.
                if(byteCounts - 9 < responseLength - 3) {
                    receiveStep = ReceiveSteps.GetRamainingBytes;
                    return;
                }

                GetRamainingBytes(byteCounts - 9);
            }
        }

        /// <summary>
        /// This function receives the modbus packet and ensures if its a full and correct packet.
        /// </summary>
        private void GetResponsePacket() {
            // The countdown runs before any bytes are looked at, so a reply arriving on the very
            // tick the counter hits zero still counts as a timeout.
            if(--timeoutCounter == 0) {
                ProcessResponseFail(true);
                return;
            }

            int bytesToRead = 0;
            if(ethernet)
                bytesToRead = tcp.Available;
            else
                bytesToRead = sp.BytesToRead;

            switch(receiveStep) {
                case ReceiveSteps.CheckForException:
                    if(ethernet) {
                        GetMinimumTCPBytes(bytesToRead);
                    }
                    else {
                        // An RTU exception reply is exactly 5 bytes: id, function | 0x80, code and
                        // CRC. Five bytes are therefore enough to tell an exception from normal
                        // data.
                        if(bytesToRead >= 5) {
                            receiveBuffer.Clear();
                            byte[] buffer = new byte[5];
                            sp.Read(buffer, 0, 5);
                            receiveBuffer.AddRange(buffer);
                            if(buffer[1] >= 0x80)
                                exceptionError = true;
                            else
                                exceptionError = false;

                            if(exceptionError) {
                                requestingObject.ExceptionErrorID = buffer[2];
                                receiveStep = ReceiveSteps.ValidatePacket;
                            }
                            else {
                                // If fewer than the full frame have arrived, the rest is collected
                                // on later ticks. Otherwise the remainder is read right away.
                                if(bytesToRead < this.responseLength) {
                                    receiveStep = ReceiveSteps.GetRamainingBytes;
                                }
                                else
                                    GetRamainingBytes(bytesToRead - 5);
                            }
                        }
                    }
                    break;
                case ReceiveSteps.GetRamainingBytes:
                    GetRamainingBytes(bytesToRead);
                    break;
            }

            if(receiveStep == ReceiveSteps.ValidatePacket) {
                if(!ethernet) {
                    // A frame with a bad CRC has its exception flag cleared, so a corrupt
                    // exception reply is retried instead of ending the request as EXCEPTION_ERROR.
                    // A reply from a different slave id is also treated as a failed response.
                    bool crcValid = ModbusHelper.CheckCRC16(receiveBuffer.ToArray());
                    if(!crcValid)
                        exceptionError = false;

                    if(!crcValid || exceptionError || receiveBuffer[0] != requestingObject.SlaveID) {
                        ProcessResponseFail(false);
                        return;
                    }
                }
                else {
                    // For TCP reads, the byte count at index 8 must not exceed the data actually
                    // received after the 9-byte head.
                    if(exceptionError ||
                        (requestingObject.Operation != RequestOpeartion.WriteDataValues &&
                         receiveBuffer[8] > receiveBuffer.Count - 9)) {
                        ProcessResponseFail(false);
                        return;
                    }
                }

                // From here the request is accepted. Write replies carry no data to unpack.
                error = ResponseError.NONE;
                receivedResponse = true;

                if(requestingObject.Operation == RequestOpeartion.WriteDataValues)
                    return;

                ushort quantity = requestingObject.ReadQuantity;
                byte[] data;

                // The payload is the byte-count bytes after the 9-byte TCP head. For RTU it is
                // everything between the 3-byte head and the 2-byte CRC, so a 25-byte frame yields
                // 20 data bytes.
                if(ethernet) {
                    data = new byte[receiveBuffer[8]];
                    receiveBuffer.CopyTo(9, data, 0, data.Length);
                }
                else {
                    data = new byte[receiveBuffer.Count - 5];
                    receiveBuffer.CopyTo(3, data, 0, data.Length);
                }

                // Register data replaces RegValues as 16-bit words. Bit data replaces CoilValues
                // and is cut to the requested quantity, because bit replies are padded to whole
                // bytes.
                if(requestingObject.DataType == RequestDataType.HoldingRegisters ||
                    requestingObject.DataType == RequestDataType.InputRegisters) {
                    requestingObject.RegValues.Clear();
                    requestingObject.RegValues.AddRange(ModbusHelper.GetUInt16Array(data));
                }
                else if(requestingObject.DataType == RequestDataType.DiscreteInputs ||
                         requestingObject.DataType == RequestDataType.Coils) {
                    requestingObject.CoilValues.Clear();
                    requestingObject.CoilValues.AddRange(ModbusHelper.GetBools(data, quantity));
                }
            }
        }

        /// <summary>
        /// Writes the first packetSize bytes to the console as hex after the prefix qa. For
        /// example, bytes 1 and 255 print as "0x01 0xFF".
        /// </summary>
        private void DisplayModbusPacket(byte[] receiveBuffer, int packetSize, string qa) {
            StringBuilder sb = new StringBuilder();
            for(int i = 0; i < packetSize; ++i) {
                sb.AppendFormat("0x{0:X2} ", receiveBuffer[i]);
            }
            string packetValue = sb.ToString().Trim();

            System.Console.WriteLine(qa + packetValue);

        }

    }
}

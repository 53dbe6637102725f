/*
 * Sends and receives protocol frames over one SerialPort. For sending, SendMessage accepts only a
 * complete, valid ProtocolRawTxMessage, and SendFrame finalizes the frame before writing its
 * encoded bytes to the port. For receiving, Poll must run first: it replaces the stored
 * ProtocolRxFrame and feeds it port bytes until the frame completes or reading stops.
 * GetReceivedFrame and GetReceivedMessage then hand out that frame only if it completed.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace DeraggerSoftware.FirmwareUtilities
{
    class ProtocolStack
    {

        private SerialPort Port { get; set; }
        ProtocolRxFrame rxFrame { get; set; }

        public ProtocolStack(SerialPort _port)
        {
            this.Port = _port;
            rxFrame = null;
        }

        public bool SendFrame(ProtocolTxFrame frame)
        {
            bool result = false;

            try
            {
                // Finalize returns 0 for an already finalized frame as well, so the same frame can
                // be sent again. A frame that was never fed returns -1 and is not written.
                int status = frame.Finalize();

                if (status == 0)
                {
                    int size = 0;
                    // GetRawFrame returns the frame's own buffer, so only the first size bytes are
                    // meaningful and written.
                    byte[] tmp_rawFrame = frame.GetRawFrame(ref size);
                    Port.Write(tmp_rawFrame, 0, size);
                    result = true;
                }
            }
            catch (Exception e)
            {
                result = false;
            }

            return result;
        }

        public void ClearRxTxBuffers()
        {
            (this.Port).DiscardInBuffer();
		    (this.Port).DiscardOutBuffer();
        }
        
        public bool SendMessage(ProtocolRawTxMessage raw_tx_message)
        {
            bool result = false;
            if (raw_tx_message.IsComplete() && raw_tx_message.Valid)
            {
                result = SendFrame(raw_tx_message.GetTxFrame());
            }
            else
            {
                result = false;
            }
            return result;
        }

        public ProtocolRawRxMessage GetReceivedMessage()
        {
            ProtocolRawRxMessage result = new ProtocolRawRxMessage();
            // With no complete frame, Factory receives null and the message keeps its defaults: no
            // arguments, type 0 and a null RxFrame.
            result.Factory(GetReceivedFrame());
            return result;
        }

        public ProtocolRxFrame GetReceivedFrame()
        {

            ProtocolRxFrame result = null;
            if (this.rxFrame != null)
            {
                if (this.rxFrame.IsComplete())
                {
                    result = this.rxFrame;
                }
            }

            return result;
        }

        /// <summary>
        /// Poll for a received frame. If there is nothing to read from the serial stream, this function
        /// retries until either the protocol frame is complete or the maximum number of retries is exceeded.
        /// </summary>
        /// <param name="maxRetryAttempts">Maximum number of retries for reading char from the serial stream</param>
        /// <returns>Number of received characters</returns>
        public int Poll(int maxRetryAttempts)
        {
            int result = 0;
            byte[] intermediateBuffer = new byte[1024];

            try
            {
                // Each poll starts with a fresh decoder, so a frame from an earlier poll is no
                // longer available afterwards.
                rxFrame = new ProtocolRxFrame();
                int i = 0;
                int timeoutCounter = 0;

                while (!rxFrame.IsComplete())
                {
                    try
                    {
                        // ReadByte throws TimeoutException only when the port has a finite
                        // ReadTimeout. With the default infinite timeout it blocks until a byte
                        // arrives.
                        i = (int)(Port.ReadByte());
                        rxFrame.feed((byte)i);
                        // The buffer holds 1024 bytes. Once it is full, this write throws and the
                        // general catch ends the poll, so at most 1024 bytes are read per call.
                        intermediateBuffer[result] = (byte)i;
                        result++;
                        timeoutCounter = 0;
                    }
                    catch (TimeoutException e)
                    {
                        // Only consecutive timeouts count, since each received byte resets the
                        // counter. With maxRetryAttempts 3, the fourth timeout in a row ends the
                        // poll.
                        timeoutCounter++;
                        Thread.Sleep(2);
                        if (timeoutCounter > maxRetryAttempts)
                        {
                            break;
                        }
                    }
                    catch (Exception e)
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
            }

            return result;
        }
    }
}

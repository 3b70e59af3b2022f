/*
 * Decodes a framed, byte-escaped and optionally scrambled stream one byte at a time. A frame
 * starts with STX and carries data in which any framing value is preceded by DLE. It ends with
 * ETX, followed by a two-byte CRC sent high byte first. ProcessReceivedByte drives a five-state
 * machine and reports each outcome. After MessageComplete the caller reads DecodedMessage before
 * the next STX clears the buffer. Each data byte passes through the CommsSecurity chosen at
 * construction, and its state is reset at every STX so frames decode independently.
 */
using System.Collections.Generic;
using Zaltelio.Core.Protocol;

namespace Comms
{
    class MessageBuilder
    {
        // Constructor


        public MessageBuilder( byte aSecurityLevel )
        {
            // Security level 0 gives pass-through bytes; any other value gives the rolling XOR
            // scheme.
            iSecurity = CommsSecurity.Create( aSecurityLevel );
        }

        // Decoder


        public void Reset()
        {
            // Drops any partial frame, so bytes are ignored until the next STX.
            iRxState = State.WaitingForStx;
        }

        public enum DecodeResult
        {
            OK,
            MessageComplete,
            UnexpectedStx,
            Corrupt,
            BadCrc,
            BufferOverflow,
        };

        /// <summary>
        /// Returns OK for bytes that simply advance the frame; the other results mark the end,
        /// restart or abandonment of a frame.
        /// </summary>
        public DecodeResult ProcessReceivedByte( byte receivedByte )
        {
            DecodeResult result = DecodeResult.OK;

            switch ( iRxState )
            {
                case State.WaitingForStx:
                    {
                        if ( receivedByte == STX )
                        {
                            HandleReceivedStx();
                        }
                        break;
                    }
                case State.ProcessingData:
                    {
                        // The running CRC covers every wire byte after STX up to and including
                        // ETX, DLE escapes among them, but not the two CRC bytes themselves.
                        iRxCalculatedCrc = CRC.CalculateCrc16( iRxCalculatedCrc, receivedByte );

                        switch ( receivedByte )
                        {
                            case STX:
                                {
                                    HandleReceivedStx();
                                    // The new STX has already started a fresh frame, so the
                                    // partial data is lost and decoding carries on into the new
                                    // frame.
                                    result = DecodeResult.UnexpectedStx;
                                    break;
                                }
                            case ETX:
                                {
                                    iRxState = State.ProcessingCrcHiByte;
                                    break;
                                }
                            case DLE:
                                {
                                    iRxState = State.ProcessingDle;
                                    break;
                                }
                            default:
                                {
                                    iRxBuffer.Add( iSecurity.Decode( receivedByte ) );
                                    break;
                                }
                        }
                        break;
                    }
                case State.ProcessingDle:
                    {
                        // Only the four framing values may follow DLE; anything else means the
                        // stream is out of step, and the frame is dropped.
                        if ( receivedByte == STX ||
                            receivedByte == DLE ||
                            receivedByte == EOT ||
                            receivedByte == ETX )
                        {
                            iRxCalculatedCrc = CRC.CalculateCrc16( iRxCalculatedCrc, receivedByte );
                            iRxBuffer.Add( iSecurity.Decode( receivedByte ) );
                            iRxState = State.ProcessingData;

                            // Once the stored bytes reach RxBufferLength (300), the frame is
                            // abandoned with BufferOverflow.
                            if ( iRxBuffer.Count >= RxBufferLength )
                            {
                                iRxState = State.WaitingForStx;
                                result = DecodeResult.BufferOverflow;
                            }
                        }
                        else
                        {
                            iRxState = State.WaitingForStx;
                            result = DecodeResult.Corrupt;
                        }

                        break;
                    }
                case State.ProcessingCrcHiByte:
                    {
                        iRxState = State.ProcessingCrcLoByte;
                        iRxReceivedCrc = receivedByte;
                        // Multiplying by 256 moves the high byte up, e.g. 0x12 becomes 0x1200, and
                        // the low byte 0x34 ORed in next gives 0x1234.
                        iRxReceivedCrc *= 256;
                        break;
                    }
                case State.ProcessingCrcLoByte:
                    {
                        iRxState = State.WaitingForStx;
                        iRxReceivedCrc |= receivedByte;

                        // Either way the state is back to WaitingForStx, and the buffer keeps the
                        // data until the next STX clears it.
                        if ( iRxCalculatedCrc == iRxReceivedCrc )
                        {
                            result = DecodeResult.MessageComplete;
                        }
                        else
                        {
                            result = DecodeResult.BadCrc;
                        }
                        break;
                    }
            }

            return result;
        }

        public byte[] DecodedMessage
        {
            // Returns a fresh copy, so the caller may keep it after the buffer is cleared.
            get { return iRxBuffer.ToArray(); }
        }

        public int DecodedMessageLength
        {
            get { return iRxBuffer.Count; }
        }

        public bool ExpectingMoreData
        {
            // True while a frame is part-way through, including while its CRC bytes are still
            // awaited.
            get { return iRxState != State.WaitingForStx; }
        }

        // Implementation


        private void HandleReceivedStx()
        {
            iRxBuffer.Clear();
            iRxState = State.ProcessingData;
            // Seeds the CRC with the STX byte, so the checksum covers the frame from its very
            // first byte.
            iRxCalculatedCrc = CRC.CalculateCrc16( 0, STX );
            // Restarting the descrambler here keeps its rolling state aligned with a sender that
            // resets at the start of each frame.
            iSecurity.Reset();
        }

        enum State
        {
            WaitingForStx,
            ProcessingData,
            ProcessingDle,
            ProcessingCrcHiByte,
            ProcessingCrcLoByte,
        };

        // Decoder

        private const byte STX = 2;
        private const byte ETX = 3;
        private const byte EOT = 4;
        private const byte DLE = 239;

        const int RxBufferLength = 300;
        
        CommsSecurity iSecurity;

        State iRxState = State.WaitingForStx;
        private List<byte> iRxBuffer = new List<byte>( RxBufferLength );
        ushort iRxCalculatedCrc;
        ushort iRxReceivedCrc;
    }
}

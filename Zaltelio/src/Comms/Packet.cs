/*
 * Holds a protocol packet split into a fixed header and a payload, and converts to and from the
 * raw byte layout. Header fields sit big-endian in the first eight bytes. Bytes up to
 * MessageSystemHeaderSize are padding, and whatever follows is the payload.
 */
using System;
using Zaltelio.Parameters;

namespace Comms
{
    public struct Packet
    {
        /// <summary>
        /// Field order matches the wire layout: sysId in bytes 0–1, mdtId in 2–3, attempts in 4,
        /// control in 5 and length in 6–7.
        /// </summary>
        public struct Header 
        {
            public UInt16  sysId;
            public UInt16  mdtId;
            public Byte    attempts;
            public Byte    control;
            public UInt16  length;
        }
        
        public enum HeaderControlBits : byte
        {
        	Ack 			= 0x01,
        	Broadcast 		= 0x02,
        	AckReceived 	= 0x04,
        	AutoPlot 		= 0x08,
        	ForceChCh 		= 0x10,
        	BASE_TO_MOBILE  = 0x20,
        	BroadcastToGroup = 0x40,
        }
        
        /// <summary>
        /// aData needs at least eight bytes. Example: bytes 0x01, 0x02 give sysId 0x0102 = 258. The
        /// payload is sized from the array length, not from header.length.
        /// </summary>
        public Packet( byte[] aData )
        {
        	int hdr = Configuration.Current.Comm.MessageSystemHeaderSize;

        	header.sysId = (ushort)( ( aData[0] << 8 ) + aData[1] ); 
            header.mdtId = (ushort)( ( aData[2] << 8 ) + aData[3] );
            header.attempts = aData[4];
            header.control = aData[5];
            header.length = (ushort)( ( aData[6] << 8 ) + aData[7] );

            if ( aData.Length > hdr )
            {
            	int messageLength = aData.Length - hdr;
            	this.data = new byte[messageLength];                
	            Buffer.BlockCopy( aData, hdr, this.data, 0, messageLength );
			}
			else
			{
				// A header-only packet gets an empty payload rather than null.
				this.data = new byte[0];
			}
        }
               
        public byte[] ToByteArray()
        {
        	// header.length is written as stored, not recomputed from the payload, and a null
        	// payload counts as empty.
        	int hdr = Configuration.Current.Comm.MessageSystemHeaderSize;
        	byte[] rawData = new byte[ hdr + ( data != null ? data.Length : 0 ) ];
            
            rawData[0] = Convert.ToByte( header.sysId >> 8 );
            rawData[1] = Convert.ToByte( header.sysId & 0xFF );
            rawData[2] = Convert.ToByte( header.mdtId >> 8 );
            rawData[3] = Convert.ToByte( header.mdtId & 0xFF );
            rawData[4] = header.attempts;
            rawData[5] = header.control;
            rawData[6] = Convert.ToByte( header.length >> 8 );
            rawData[7] = Convert.ToByte( header.length & 0xFF );

            for ( int i = 8; i < hdr; ++i )
            {
            	rawData[i] = 0;
            }
            
            if ( data != null )
            {
	            data.CopyTo( rawData, hdr );
	        }
            
            return rawData;
        }

        public bool IsBroadcast()
        {
            // Either broadcast bit counts, giving a mask of 0x42.
            const byte flag = (byte)( HeaderControlBits.Broadcast | HeaderControlBits.BroadcastToGroup );
            return ( header.control & flag ) != 0;
        }

        public bool IsAckRequired
        {
           get { return ( header.control & (byte)HeaderControlBits.Ack ) != 0; }
        }

        public Header header;
        public byte[] data;
    }
}

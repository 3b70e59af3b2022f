/*
 * Frames a whole packet for sending and unframes a whole received one, in the same layout
 * MessageBuilder decodes byte by byte. That layout is STX, scrambled data with DLE before any
 * framing value, ETX, then a CRC16 sent high byte first. Both directions reset the given
 * CommsSecurity, so each packet starts from its initial state.
 */
using System;
using System.Collections.Generic;

using Zaltelio.Core.Protocol;

namespace Comms
{
  	public class PacketCoder
	{
        private const byte STX = 2;
        private const byte ETX = 3;
        private const byte EOT = 4;
        private const byte DLE = 239;

    	public static byte[] Encode( byte[] aPacket, CommsSecurity aSecurity )
    	{
	        // The capacity allows for every byte being escaped.
	        List<byte> txBytes = new List<byte>( aPacket.Length * 2 );
	        
	        txBytes.Add( STX );
			aSecurity.Reset();
            
            for (int index = 0; index < aPacket.Length; ++index)
            {
                byte codedMessageByte = aSecurity.Encode( aPacket[ index ] );
                
        		// The check runs on the scrambled byte, since that is what goes on the wire; e.g.
        		// a byte that scrambles to 0x03 is sent as DLE, 0x03.
        		if ( codedMessageByte == STX || codedMessageByte == ETX ||
        				codedMessageByte == EOT || codedMessageByte == DLE )
                {
                    txBytes.Add( DLE );
                }
                txBytes.Add( codedMessageByte );
            }
            
            txBytes.Add( ETX );
            
            // The CRC covers STX, every data byte with its DLEs, and ETX.
            ushort crc = CRC.CalculateCrc16(txBytes);
            txBytes.Add( (byte)( crc >> 8 ) );
            txBytes.Add( (byte)( crc & 0xFF ) );
            
            return txBytes.ToArray();
	    }
	    
	    /// <summary>
	    /// Returns the descrambled payload, or null when the first byte is not STX or the CRC does
	    /// not match. Bytes after the two CRC bytes are ignored.
	    /// </summary>
	    public static byte[] Decode( byte[] aPacket, CommsSecurity aSecurity )
	    {
	        if ( aPacket[0] == STX )
	        {
	            List<byte> dataBytes = new List<byte>( aPacket.Length );
	            UInt16 rxCalculatedCrc = CRC.CalculateCrc16( 0, STX );
	            UInt16 rxReceivedCrc = 0;
	            aSecurity.Reset();
	            
	            for ( int i = 1; i < aPacket.Length; ++i )
	            {
	                byte receivedByte = aPacket[i];
	                rxCalculatedCrc = CRC.CalculateCrc16( rxCalculatedCrc, receivedByte );

	                if ( receivedByte == ETX )
	                {
	                    byte hi = aPacket[++i];
	                    byte lo = aPacket[++i];
						// Building the array low byte first means that, on a little-endian
						// platform, this yields hi * 256 + lo.
						rxReceivedCrc = BitConverter.ToUInt16( new byte[]{ lo, hi }, 0 );
	                    break;
	                }
	                else if ( receivedByte == DLE )
	                {
	                    // The escaped byte is taken literally, and both it and its DLE enter the
	                    // CRC.
	                    receivedByte = aPacket[++i];
	                    rxCalculatedCrc = CRC.CalculateCrc16( rxCalculatedCrc, receivedByte );
	                }

	                dataBytes.Add( aSecurity.Decode( receivedByte ) );
	            }

	            if ( rxReceivedCrc == rxCalculatedCrc )
	            {
	                return dataBytes.ToArray();
	            }
	        }
	        return null;
	    }
	}
}

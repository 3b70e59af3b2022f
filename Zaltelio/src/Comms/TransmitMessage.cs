/*
 * Builds the raw bytes of an outgoing message once, at construction. The layout is the configured
 * header, then the message id as the first payload byte, then the data.
 */
using Zaltelio.Parameters;
using Zaltelio.Parameters.Globals;
using System;

namespace Comms
{
	public class TransmitMessage
	{        		
		public TransmitMessage( MobileToBaseMessage aMessageId, byte aRetryAttempts, byte aControlByte, byte[] aData, MessageSource aSource )
		{
			iMessageId = aMessageId;
	        // Only the low three bits are kept as the retry count, e.g. 0x2B gives 3.
	        iRetryAttempts = (byte)(aRetryAttempts & 0x07);
	        iSource = aSource;
		
			// The length field counts the message id byte too: 10 data bytes give 11, written as
			// 0x00, 0x0B.
			int dataSize = 1;

	        if ( aData != null )
	        {
                dataSize += aData.Length;
            }

	        int hdr = Configuration.Current.Comm.MessageSystemHeaderSize;
	
			ushort sysId = Configuration.Current.Identity.SystemId;
			ushort mdtId = Configuration.Current.Identity.MdtId;
	        // The header byte takes the remaining bits, e.g. 0x2B becomes 0x28.
	        byte attempts = (byte)( aRetryAttempts & ~0x07 );

            iTxPacket = new byte [ hdr + dataSize ];
			iTxPacket[0] = Convert.ToByte( sysId >> 8 );
			iTxPacket[1] = Convert.ToByte( sysId & 0xFF );
			iTxPacket[2] = Convert.ToByte( mdtId >> 8 );
			iTxPacket[3] = Convert.ToByte( mdtId & 0xFF );
			iTxPacket[4] = attempts;
			iTxPacket[5] = aControlByte;

			iTxPacket[6] = Convert.ToByte( dataSize >> 8 );
			iTxPacket[7] = Convert.ToByte( dataSize & 0xFF );

			// Header bytes beyond the eight defined ones are zero.
			for ( int i = 8; i < hdr; ++i )
			{
				iTxPacket[i] = 0;
			}

			iTxPacket[hdr] = (byte)aMessageId;
            
            if ( aData != null )
            {
        	    Buffer.BlockCopy( aData, 0, iTxPacket, hdr + 1, aData.Length );
            }
		}
        
        public MobileToBaseMessage MessageId
        {
            get { return iMessageId; }
        }
        
        public byte RetryAttempts
        {
        	get { return iRetryAttempts; }
        }
        
        public MessageSource Source
        {
            get { return iSource; }        	
        }
        
        public byte[] Packet
        {
            get { return iTxPacket; }
        }
        
        private MobileToBaseMessage iMessageId;
        private byte iRetryAttempts;
        private MessageSource iSource;
        private byte[] iTxPacket;
	}
}

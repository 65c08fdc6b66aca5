/*
 * Sends text messages through a serial-attached modem using AT commands, and checks whether a port
 * has a modem on it. One static SerialPort is shared by these methods. SetComPort builds it, Opens
 * and Closes wrap it, and each sendSMS opens it, writes the command sequence with fixed pauses,
 * then closes it in finally. IsModem uses its own short-lived port and leaves the shared one
 * alone.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;




namespace Delved

{
    public class SMS
    {
        /// <summary>
        /// Null until SetComPort runs, so the two-argument sendSMS needs SetComPort called first or
        /// Opens throws.
        /// </summary>
        public static SerialPort serialPort;
        public SMS()
		{
		}



        /// <summary>
        /// Each call builds a new, unopened port at 9600 baud, 8 data bits, no parity, one stop
        /// bit, with RTS handshaking.
        /// </summary>
        public static void SetComPort(string comPort)
        {
            serialPort = new SerialPort();
            serialPort.PortName = comPort;
            serialPort.BaudRate = 9600;
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.RequestToSend;
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;
            serialPort.NewLine = System.Environment.NewLine;

        }

      	public static bool sendSMS(string PortNo, string cellNo, string sms)
		{
			string msg = null;
            msg = sms;

            SetComPort(PortNo);
            // Opens is called outside the try, so a failure to open the port reaches the caller
            // instead of returning false.
            Opens();

				if (serialPort.IsOpen)
				{
					try
					{
						// Characters 13 and 34 are carriage return and double quote. AT+CMGF=1
						// selects text mode, AT+CMGS starts a message to the number, and character
						// 26 (Ctrl+Z) ends the body. No replies are read, so the sleeps give the
						// modem time to act. True means the bytes were written, not that the
						// message was delivered.
						serialPort.WriteLine("AT" + (char)(13));
						Thread.Sleep(2000);
						serialPort.WriteLine("AT+CMGF=1" + (char)(13));
						Thread.Sleep(3000);
						serialPort.WriteLine("AT+CMGS=" + (char)(34) + cellNo + (char)(34));
						Thread.Sleep(5000);
						serialPort.WriteLine(msg + (char)(26));

					}
					catch (Exception ex)
					{
						return false;
					}
					finally
					{
						Closes();
					}
					return true;
				}
				else
					return false;
		}

       /// <summary>
       /// Reuses whatever port SetComPort last configured.
       /// </summary>
       public static bool sendSMS (string cellNo, string sms)
		{
			string msg = null;
            Opens();
            msg = sms;
				if (serialPort.IsOpen)
				{
					try
					{
						serialPort.WriteLine("AT" + (char)(13));
						Thread.Sleep(2000);
						serialPort.WriteLine("AT+CMGF=1" + (char)(13));
						Thread.Sleep(3000);
						serialPort.WriteLine("AT+CMGS=" + (char)(34) + cellNo + (char)(34));
						Thread.Sleep(5000);
						serialPort.WriteLine(msg + (char)(26));

					}
					catch (Exception ex)
					{
						return false;
					}
					finally
					{
						Closes();
					}
					return true;
				}
				else
					return false;
		}


        public static  void Opens()
        {
            if (serialPort.IsOpen == false)
                serialPort.Open();
        }

        public static void Closes()
        {
            if (serialPort.IsOpen == true)
                serialPort.Close();
        }



        public static bool IsModem(string _portname, int _baudrate, int _timeout)
        {
            SerialPort sp = null;
            try
            {
                sp = new SerialPort(_portname, _baudrate);
                sp.ReadTimeout = _timeout;
                sp.Open();

                sp.Write("AT\r\n");//Checking for a modem

                // Reads up to four lines, because the modem may echo the command or send other
                // lines before OK. A ReadLine timeout throws and is caught, so the method returns
                // false.
                for (int i = 0; i <= 3; i++)
                {
                    string results = sp.ReadLine();
                    if (results.IndexOf("OK") != -1)
                        return true;
                }
                return false; //modem not found
            }
            catch(Exception ex)
            {
                return false;
            }
            finally
            {
                if(sp != null)
                    sp.Close();
            }
        }




    }
}

/*
 * Drives a relay over a serial port at 9600 baud and plays horn signals through a queue. Sound
 * adds an on step and an off step of the same duration. Run acts on the head step, then a one-shot
 * timer removes it after its duration and runs the next. Overlapping requests therefore play one
 * after another, each followed by an equal silent gap. If the port fails to open, a message box is
 * shown and later writes are skipped.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;

namespace Tidstagning
{
    class Relay
    {
        private SerialPort com;

        Queue<SignalSpec> signals = new Queue<SignalSpec> { };

        /// <summary>
        /// True while a timer chain is working through the queue, so Sound starts Run only when
        /// idle.
        /// </summary>
        bool processing_queue = false;

        Timer cooldownTimer;

        // Constructor to create new object on the given port, and set baudrate.
        public Relay(string ComPort = null)
        {
            com = new SerialPort();
            com.PortName = ComPort;
            com.BaudRate = 9600;
            try
            {
                com.Open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Hornet virker ikke, " + ComPort + " kunne ikke åbnes:" + Environment.NewLine + ex.Message);
            }
        }

        // Actions

        private void On()
        {
            Debug.WriteLine("Output on");
            Set(0,1);
        }

        private void Off()
        {
            Debug.WriteLine("Output off");
            Set(0, 0);
        }

        public void Sound(uint time)
        {
            Debug.WriteLine("Requesting horn for: " + time + "ms");


            var signal = new SignalSpec();
            signal.duration = time;
            signal.output_on = true;
            signals.Enqueue(signal);

            var signal2 = new SignalSpec();
            signal2.duration = time;
            signal2.output_on = false;
            signals.Enqueue(signal2);

            if (!processing_queue)
            {
                Run();
            }
            
        }

        private void Run()
        {
            // An empty queue clears the flag so the next Sound restarts the chain.
            if (signals.Count == 0)
            {
                processing_queue = false;
            }
            else
            {
                processing_queue = true;
                var spec = signals.Peek();
                if (spec.output_on)
                {
                    On();
                }
                else
                {
                    Off();
                }
                // dequeue after time
                cooldownTimer = new Timer(x =>
                {
                    // The step is removed only after its duration, so Peek sees it as current
                    // until then.
                    signals.Dequeue();
                    Run();
                }, null, spec.duration, Timeout.Infinite);
                
            }

        }

        private void Set(int output, byte state)
        {
            // The write message in binary
            byte[] msg = { 255, 1, state };

            if (com.IsOpen)
            {

                Debug.WriteLine("COM: " + com.PortName + " Write: 0x" + Convert.ToString(msg[2], 16));

                // The state argument is the last of the three bytes written; nothing is sent while
                // the port is closed.
                com.Write(msg, 0, msg.Length);
            }
        }

        // Call this on close to make sure relay is off
        public void Close()
        {
            if(com.IsOpen)
            {
                Off();
                com.Close();
            }
        }


        // Return a list of com ports, or N/A if no list available
        public static string[] GetPorts()
        {
            string[] ports;
            // A placeholder entry keeps the caller's list non-empty when no ports exist.
            if (SerialPort.GetPortNames().Length > 0)
            {
                ports = SerialPort.GetPortNames();
            }
            else
            {
                ports = new string[] { "N/A" };
            }
            return ports;
        }

        struct SignalSpec
        {
            public uint duration;
            public bool output_on;
        }
    }
}

// Stand-in for the network turnstile controller (the "inner" that Acesso's InnerHlp drives) and for
// the network face reader (Acesso's FaceHlp). There is no device here: this program listens on
// 127.0.0.1 and speaks the line protocol those helpers use, one UTF-8 line per message.
//   turnstile mode (default): each line typed on stdin is sent as "CODE <line>" (a line already
//     starting with CARD, CODE or BIO is sent as is); "RELEASE ..." from the app is answered with
//     "SPIN 1" (the arm turned); every line received is printed as "< line".
//   face mode (--face): each line typed on stdin is sent as "FACE <line>" (a recognised face id);
//     "ENROLL" is answered with "PHOTO <base64>" of a blank 8x8 PNG (the reader has no camera here).
// Usage: mono Gestor.Stubs.Turnstile.exe [--porta N] [--face]   (default port 3000)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Gestor.Stubs.Turnstile
{
    public static class Program
    {
        // A blank 8x8 PNG: what a reader with no camera image hands back for an enrolment photo.
        private const string BLANK_PHOTO = "iVBORw0KGgoAAAANSUhEUgAAAAgAAAAICAIAAABLbSncAAAAD0lEQVR42mP4jwMwDC0JALoev0GJ6La7AAAAAElFTkSuQmCC";

        private static readonly List<StreamWriter> Clients = new List<StreamWriter>();
        private static bool FaceMode;

        public static int Main(string[] Args)
        {
            int Porta = 3000;
            for (int i = 0; i < Args.Length; i++)
            {
                if (Args[i] == "--porta" && i + 1 < Args.Length) { Porta = Convert.ToInt32(Args[++i]); }
                else if (Args[i] == "--face") { FaceMode = true; }
            }

            TcpListener Listener = new TcpListener(IPAddress.Loopback, Porta);
            Listener.Start();
            Console.WriteLine((FaceMode ? "face reader" : "turnstile") + " listening on 127.0.0.1:" + Porta);

            new Thread(() =>
            {
                while (true)
                {
                    TcpClient Client = Listener.AcceptTcpClient();
                    new Thread(() => Serve(Client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();

            string Line;
            while ((Line = Console.ReadLine()) != null)
            {
                Line = Line.Trim();
                if (Line.Length == 0) { continue; }
                string Upper = Line.ToUpperInvariant();
                if (FaceMode) { Broadcast("FACE " + Line); }
                else if (Upper.StartsWith("CARD ") || Upper.StartsWith("CODE ") || Upper.StartsWith("BIO ")) { Broadcast(Line); }
                else { Broadcast("CODE " + Line); }
            }
            // Keeps serving after stdin ends (e.g. when started in the background).
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static void Serve(TcpClient Client)
        {
            NetworkStream Stream = Client.GetStream();
            StreamWriter Writer = new StreamWriter(Stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            lock (Clients) { Clients.Add(Writer); }
            Console.WriteLine("connected");
            try
            {
                StreamReader Reader = new StreamReader(Stream, Encoding.UTF8);
                string Line;
                while ((Line = Reader.ReadLine()) != null)
                {
                    Console.WriteLine("< " + Line);
                    string Comando = Line.Split(' ')[0].ToUpperInvariant();
                    lock (Clients)
                    {
                        if (!FaceMode && Comando == "RELEASE") { Writer.WriteLine("SPIN 1"); }
                        else if (FaceMode && Comando == "ENROLL") { Writer.WriteLine("PHOTO " + BLANK_PHOTO); }
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                lock (Clients) { Clients.Remove(Writer); }
                Client.Close();
                Console.WriteLine("disconnected");
            }
        }

        private static void Broadcast(string Line)
        {
            lock (Clients)
            {
                foreach (StreamWriter Writer in Clients)
                {
                    try { Writer.WriteLine(Line); } catch (IOException) { }
                }
            }
            Console.WriteLine("> " + Line);
        }
    }
}

/*
 * Stand-in for LeitorOkt.exe, the reader program that Scan Mail Fb starts for each scan (it is not
 * part of this repository). It takes the arguments the program gives it
 * ("0?0?width?height?parentHandle@" followed by the scan's own arguments), serves the named pipe
 * named after its own process id, and ends when it reads "sair" there. It reads no pages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;

namespace LeitorOkt
{
    public static class Programa
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("LeitorOkt: " + string.Join(" ", args));
            string nome = Convert.ToString(Process.GetCurrentProcess().Id);
            while (true)
            {
                using (NamedPipeServerStream pipe = new NamedPipeServerStream(nome))
                {
                    pipe.WaitForConnection();
                    using (StreamReader leitor = new StreamReader(pipe))
                    {
                        string linha;
                        while ((linha = leitor.ReadLine()) != null)
                        {
                            if (linha == "sair") return;
                        }
                    }
                }
            }
        }
    }
}

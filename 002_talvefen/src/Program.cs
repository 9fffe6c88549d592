using System;

namespace talvefen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
        }
    }
}

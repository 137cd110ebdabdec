using Microsoft.VisualBasic.Devices;

namespace FindMyResultPercentage.My
{
    // What Visual Basic's My namespace gave the form: My.Computer.
    internal static class MyProject
    {
        private static readonly Computer _Computer = new Computer();

        internal static Computer Computer
        {
            get
            {
                return _Computer;
            }
        }
    }
}

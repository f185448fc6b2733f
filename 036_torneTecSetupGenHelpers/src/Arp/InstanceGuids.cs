using System;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// Product codes of the installation instances of a main product: the main code with its last hex
    /// digit replaced by 0 to F (instance 0 ends in "0").
    /// </summary>
    public static class InstanceGuids
    {
        public static Guid[] CreateInstanceProductCodeGuids(Guid mainProductCode)
        {
            string text = mainProductCode.ToString("D");
            Guid[] result = new Guid[16];
            for (int i = 0; i < 16; i++)
            {
                result[i] = new Guid(text.Substring(0, text.Length - 1) + i.ToString("x"));
            }
            return result;
        }
    }
}

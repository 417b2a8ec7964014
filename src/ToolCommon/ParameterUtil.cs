using System.IO;
using System.Xml.Serialization;

namespace LANNOLOR.Amelia.Tools.ToolCommon
{
   /// <summary>Writes and reads a tool's parameter object, its public fields, as XML.</summary>
   public static class ParameterUtil
   {
      public static void saveUserConfig(object param, string fileName)
      {
         using (StreamWriter writer = new StreamWriter(fileName))
            new XmlSerializer(param.GetType()).Serialize(writer, param);
      }

      /// <summary>Reads an object of param's type from the file.</summary>
      public static object loadUserConfig(object param, string fileName)
      {
         using (StreamReader reader = new StreamReader(fileName))
            return new XmlSerializer(param.GetType()).Deserialize(reader);
      }
   }
}

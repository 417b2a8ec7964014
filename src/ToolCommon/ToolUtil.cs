using System;
using LANNOLOR.Amelia.SharedComponents.Constants;

namespace LANNOLOR.Amelia.Tools.ToolCommon
{
   public static class ToolUtil
   {
      public static Layers[] GetLayerNames()
      {
         return (Layers[])Enum.GetValues(typeof(Layers));
      }

      public static NetorkLayers[] NetowrkGetLayerNames()
      {
         return (NetorkLayers[])Enum.GetValues(typeof(NetorkLayers));
      }

      /// <summary>The layers are named by their tables, so the table name is the layer name.</summary>
      public static string GetLayerTableName(string layerName)
      {
         return layerName;
      }
   }
}

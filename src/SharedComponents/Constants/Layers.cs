namespace LANNOLOR.Amelia.SharedComponents.Constants
{
   /// <summary>The map layers a tool can work on, named by their tables.</summary>
   public enum Layers
   {
      msm_Node,
      msm_Link,
      msm_Catchment
   }

   /// <summary>The layers of the pipe network.</summary>
   public enum NetorkLayers
   {
      msm_Node,
      msm_Link
   }
}

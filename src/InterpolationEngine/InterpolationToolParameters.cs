using LANNOLOR.Amelia.SharedComponents.Constants;

namespace LANNOLOR.Amelia.Tools.InterpolationEngine
{
   /// <summary>
   /// The settings of one run, copied from the form's controls (SetScope) and saved to or loaded
   /// from a configuration file.
   /// </summary>
   public class InterpolationToolParameters
   {
      public Layers TargetLayer;
      public string TargetAttribute;
      public Layers SourceLayer;
      public string SourceAttribute;
      public string sRasterFile;

      /// <summary>0 raster, 1 nearest feature, 2 IDW, 3 network neighbours, 4 path interpolation, 5 direct value.</summary>
      public int assigmentMethod;
      /// <summary>For network neighbours: 0 closest node, 1/2 up/downstream element, 3/4 upstream max/min, 5/6 downstream max/min, 7/8 all neighbours max/min.</summary>
      public int assigmentOption;
      public int nNeighbours;
      public double dFixedValue;
      public double dSearhRadius;
      public int iMaxFeatureSkip;

      public bool bOverallMissingValues;
      public bool bOverallConsideredMissing;
      public bool bOverallAssignSelected;
      public bool bOverallAssignInside;
      public bool bOverallChangeStatus;
      public bool bOverallChangeAttributeStatus;
      public string sMissingVaue;
      public int iRecordStatus;
      public int iRecordStatusIndex;
      public string sAttributeStatus;

      public bool isLoadUserConfig;
      public int nProcessedFeatures;
   }
}

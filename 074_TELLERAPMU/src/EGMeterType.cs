/*
 * Holds the password level constants and gives global, lazily found access to the meter type
 * factory and manager. On first read, each property asks EGGlobal's manager for external objects
 * tagged with the matching attribute under "pmumm", requires exactly one, casts it to the
 * interface and caches it in a static field for later reads.
 */
using System;
using System.Collections;
using TELLERA.Base;

namespace TELLERA.PMU
   {
   public abstract class EGMeterType
      {
      public const int PWD_LEVEL_INVALID = -2;
      public const int PWD_LEVEL_NA      = -1; //"N/A" password level
      public const int PWD_LEVEL_0       =  0; //no password required to query the meter
      public const int PWD_LEVEL_1       =  1; //password level 1
      public const int PWD_LEVEL_2       =  2; //password level 2
      public const int PWD_LEVEL_3       =  3; //password level 3
      public const int PWD_LEVEL_4       =  4; //password level 4
      public const int PWD_LEVEL_5       =  5; //password level 5
      public const int PWD_LEVEL_LINK    = 99; //special case used when a 'link' type password is noted

      static IEMeterTypeManager FManager;
      static IEMeterTypeFactory FFactory;

      public static IEMeterTypeFactory Factory
         {
         get
            {
            // On any error FFactory stays null, so the next read searches again.
            if (FFactory == null)
               {
               ArrayList lFactoryObjects =
               EGGlobal.Manager.GetExternalTaggedObjects(
                  "pmumm",
                  typeof(ECMeterTypeFactoryAttribute));

               // Zero and several tagged objects are both errors; none is picked.
               if (lFactoryObjects.Count == 0)
                  throw (EGGlobal.Factory.NewException(ELScheme.MeterTypeFactoryNotFoundError));

               if (lFactoryObjects.Count > 1)
                  throw (EGGlobal.Factory.NewException(ELScheme.MultipleMeterTypeFactoriesError));

               try
                  {
                  // A failed cast is reported as an interface error rather than an
                  // InvalidCastException.
                  FFactory = (IEMeterTypeFactory)lFactoryObjects[0];
                  }
               catch (InvalidCastException)
                  {
                  throw (EGGlobal.Factory.NewException(ELScheme.MeterTypeFactoryInterfaceError));
                  }
               } //if (FFactory == null)
               
            return (FFactory);
            }//getter
         }//prop Factory
      //-----------------------------------------------------------------------
      public static IEMeterTypeManager Manager
         {
         get
            {
            // Same lazy lookup and checks as Factory, using the manager attribute.
            if (FManager == null)
               {
               ArrayList lManagerObjects =
               EGGlobal.Manager.GetExternalTaggedObjects(
                  "pmumm",
                  typeof(ECMeterTypeManagerAttribute));

               if (lManagerObjects.Count == 0)
                  throw (EGGlobal.Factory.NewException(ELScheme.MeterTypeManagerNotFoundError));

               if (lManagerObjects.Count > 1)
                  throw (EGGlobal.Factory.NewException(ELScheme.MultipleMeterTypeManagersError));

               try
                  {
                  FManager = (IEMeterTypeManager)lManagerObjects[0];
                  }
               catch (InvalidCastException)
                  {
                  throw (EGGlobal.Factory.NewException(ELScheme.MeterTypeManagerInterfaceError));
                  }
               } //if (FManager == null)
               
            return (FManager);
            }//getter
         }//prop Manager

      } //class EGMeterType
   } //namespace TELLERA.PMU

#region Using directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using entityError = torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer;
using torneTec.SystemDesk.Entities.Simulations;
using System.IO;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
#endregion

namespace torneTec.SystemDesk.Entities.HardwareSystems {
   /// <summary>
   /// Class for entity type <see cref="Platform"></see>.
   /// </summary>
   /// <remarks>
   /// <p>Platform is the compiler property node under Ecu.</p>
   /// <para>
   /// Restrictions:
   /// <list type="bullet">
   /// <item><description>Please note that modifications of entities under PlatformManagement are still not supported in management perspectives.</description></item>
   /// <item><description>You are not allowed to modify any default platforms.</description></item>
   /// <item><description>You are not allowed to add new platforms yet.</description></item>
   /// <item><description>The target configuration path must point to the compiler-specific target configuration file.
   /// Usually %TORNETEC_ROOT%\system\Gmsl\Spc4xGccOseck\etc\target_config\ppc\TargetConfig.xml or
   /// %TORNETEC_ROOT%\system\Gmsl\EmCoSys\etc\target_config\ppc\TargetConfig.xml for the MPC5xx and MPC55xx controllers.</description></item>
   /// <item><description>To have affect on your makefile software has to be (re)generated.</description></item>
   /// <item><description>The platform belongs to HardwareSystems.</description></item>
   /// </list>
   /// </para>
   /// </remarks>
   /// <seealso cref="EntityBase">EntityBase Class</seealso>
   [Serializable()]
   [NotificationDelegation("Ecu", "Owner")]
   public class Platform : Identifiable {
      #region Constants
      /// <summary>
      /// These keys name the Gui properties. CheckGet and CheckSet use them to clear that
      /// property's stored error messages, so each must match a Gui property name exactly.
      /// </summary>
      private const string CompilerPropertyName = "CompilerGui";
      private const string ControllerTypePropertyName = "ControllerTypeGui";
      private const string EcuPropertyName = "EcuGui";
      private const string PlatformNamePropertyName = "PlatformNameGui";
      private const string TargetConfigPathPropertyName = "TargetConfigPathGui";
      #endregion

      #region Private data
      #region Primitive properties
      private string compiler;
      private string controllerType;
      private string platformName;
      private string targetConfigPath;
      #endregion
      #endregion

      #region Methods for managing primitive properties
      /// <summary>
      /// Called by parental call stack in order to shallow duplicate an entity
      /// </summary>
      /// <param name="sourceEntity">source entity to be shallow copied into this EntityBase instance</param>
      protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
         // The four primitive fields are copied before the base update runs, so they are already
         // set when the base class acts on the updated entity.
         this.InitializePrimitivesForCopy((Platform)sourceEntity);
         base.ShallowEntityUpdate(sourceEntity);
      }
      private void InternalInitialize() {
         // Each time an instance is built or loaded from the database, a stored name is resolved
         // against the catalogue again. A null name leaves the other three properties as they are.
         if (PlatformName != null) {
            // The result is ignored. An unknown stored name keeps its value, and the other
            // properties are not touched.
            SelectPlatform(PlatformName);
         }
      }
      #endregion

      #region Validation methods
      /// <summary>
      /// A compiler value longer than 128 characters is reported as too long. Null or empty values
      /// always pass. The error passes the current Compiler value, not the rejected one, to the
      /// handler.
      /// </summary>
      internal Boolean InternalCheckSetCompiler(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         // String.IsNullOrEmpty is checked first, so a null value never reaches the Length access.
         if (!String.IsNullOrEmpty(value) && (value.Length > 128)) {
            result &= DoErrorHandlingSetter(this.Compiler,
               EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
         }
         return result;
      }
      /// <summary>
      /// Controller type, platform name and target config path are limited to DBColumnSizeLargest
      /// characters, not to 128.
      /// </summary>
      internal Boolean InternalCheckSetControllerType(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (!String.IsNullOrEmpty(value) && (value.Length > DBColumnSizeLargest)) {
            result &= DoErrorHandlingSetter(this.ControllerType,
               EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
         }
         return result;
      }
      internal Boolean InternalCheckSetPlatformName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (!String.IsNullOrEmpty(value) && (value.Length > DBColumnSizeLargest)) {
            result &= DoErrorHandlingSetter(this.PlatformName,
               EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
         }
         return result;
      }
      /// <summary>
      /// Only the length of the path is checked. Whether the file exists or has the right format is
      /// not checked here.
      /// </summary>
      internal Boolean InternalCheckSetTargetConfigPath(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (!String.IsNullOrEmpty(value) && (value.Length > DBColumnSizeLargest)) {
            result &= DoErrorHandlingSetter(this.TargetConfigPath,
               EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
         }
         return result;
      }
      #endregion

      #region Platforms
      #region Methods for managing supported platforms

      /// <summary>
      /// Fills the dictionary with supported platforms (Read-only)
      /// </summary>
      public static void fillDictionary() {
         // An empty install directory makes Path.Combine return the relative part unchanged. For
         // example, "" combined with "C16x\Task60\TargetConfig.xml" gives
         // "C16x\Task60\TargetConfig.xml".
         string installdir = string.Empty;
         // All catalogue entries are built from the same default initializer value. They are
         // read-only templates that SelectPlatform copies from.
         ORInitialize constructorData = default(ORInitialize);
         Platform platform;
         // C16X
         platform = new Platform(constructorData);
         platform.platformName = "C16x/Task60";
         platform.compiler = "Task60";
         platform.controllerType = "C16x";
         platform.TargetConfigPath = Path.Combine(installdir, @"C16x\Task60\TargetConfig.xml");
         // The key must be unique among all entries added here. Filling the catalogue a second
         // time adds every key again.
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "C16x/Task75";
         platform.compiler = "Task75";
         platform.controllerType = "C16x";
         platform.TargetConfigPath = Path.Combine(installdir, @"C16x\Task75\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "C16x/Task80";
         platform.compiler = "Task80";
         platform.controllerType = "C16x";
         platform.TargetConfigPath = Path.Combine(installdir, @"C16x\Task80\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "C16x/Task85";
         platform.compiler = "Task85";
         platform.controllerType = "C16x";
         platform.TargetConfigPath = Path.Combine(installdir, @"C16x\Task85\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "C16x/Task86";
         platform.compiler = "Task86";
         platform.controllerType = "C16x";
         platform.TargetConfigPath = Path.Combine(installdir, @"C16x\Task86\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // H8S
         platform = new Platform(constructorData);
         platform.platformName = "H8S/Hit30";
         platform.compiler = "Hit30";
         platform.controllerType = "H8S";
         platform.TargetConfigPath = Path.Combine(installdir, @"H8S26xx\Hit30\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "H8S/Hit60";
         platform.compiler = "Hit60";
         platform.controllerType = "H8S";
         platform.TargetConfigPath = Path.Combine(installdir, @"H8S26xx\Hit60\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

        // HCS12
        platform = new Platform(constructorData);
        platform.platformName = "HCS12/Cosmic44";
        platform.compiler = "Cosmic44";
        platform.controllerType = "HCS12";
        platform.TargetConfigPath = Path.Combine(installdir, @"HCS12\Cosmic44\TargetConfig.xml");
        Ecu.SupportedPlatforms.Add(platform.platformName, platform);

        platform = new Platform(constructorData);
        platform.platformName = "HCS12/Cosmic45";
        platform.compiler = "Cosmic45";
        platform.controllerType = "HCS12";
        platform.TargetConfigPath = Path.Combine(installdir, @"HCS12\Cosmic45\TargetConfig.xml");
        Ecu.SupportedPlatforms.Add(platform.platformName, platform);

        platform = new Platform(constructorData);
        platform.platformName = "HCS12/Cosmic46";
        platform.compiler = "Cosmic46";
        platform.controllerType = "HCS12";
        platform.TargetConfigPath = Path.Combine(installdir, @"HCS12\Cosmic46\TargetConfig.xml");
        Ecu.SupportedPlatforms.Add(platform.platformName, platform);

        platform = new Platform(constructorData);
        platform.platformName = "HCS12/Cosmic47";
        platform.compiler = "Cosmic47";
        platform.controllerType = "HCS12";
        platform.TargetConfigPath = Path.Combine(installdir, @"HCS12\Cosmic47\TargetConfig.xml");
        Ecu.SupportedPlatforms.Add(platform.platformName, platform);

        platform = new Platform(constructorData);
        platform.platformName = "HCS12/Metrowerks12";
        platform.compiler = "Metrowerks12";
        platform.controllerType = "HCS12";
        platform.TargetConfigPath = Path.Combine(installdir, @"HCS12\Metrowerks12\TargetConfig.xml");
        Ecu.SupportedPlatforms.Add(platform.platformName, platform);

        platform = new Platform(constructorData);
        platform.platformName = "HCS12/Metrowerks20";
        platform.compiler = "Metrowerks20";
        platform.controllerType = "HCS12";
        platform.TargetConfigPath = Path.Combine(installdir, @"HCS12\Metrowerks20\TargetConfig.xml");
        Ecu.SupportedPlatforms.Add(platform.platformName, platform);

        platform = new Platform(constructorData);
        platform.platformName = "HCS12/Metrowerks31";
        platform.compiler = "Metrowerks31";
        platform.controllerType = "HCS12";
        platform.TargetConfigPath = Path.Combine(installdir, @"HCS12\Metrowerks31\TargetConfig.xml");
        Ecu.SupportedPlatforms.Add(platform.platformName, platform);
      
         // I86
         platform = new Platform(constructorData);
         platform.platformName = "I86/LCC";
         platform.compiler = "LCC";
         platform.controllerType = "I86";
         platform.TargetConfigPath = Path.Combine(installdir, @"i86\LCC\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "I86/MSVC";
         platform.compiler = "MSVC";
         platform.controllerType = "I86";
         platform.TargetConfigPath = Path.Combine(installdir, @"i86\MSVC\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "I86/WCC";
         platform.compiler = "WCC";
         platform.controllerType = "I86";
         platform.TargetConfigPath = Path.Combine(installdir, @"i86\WCC\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // M32R
         platform = new Platform(constructorData);
         platform.platformName = "M32R/Mcc32r20";
         platform.compiler = "Mcc32r20";
         platform.controllerType = "M32R";
         platform.TargetConfigPath = Path.Combine(installdir, @"M32r\Mcc32r20\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "M32R/Mcc32r43";
         platform.compiler = "Mcc32r43";
         platform.controllerType = "M32R";
         platform.TargetConfigPath = Path.Combine(installdir, @"M32r\Mcc32r43\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "M32R/Mcc32r50";
         platform.compiler = "Mcc32r50";
         platform.controllerType = "M32R";
         platform.TargetConfigPath = Path.Combine(installdir, @"M32r\Mcc32r50\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "M32R/Gaio913";
         platform.compiler = "Gaio913";
         platform.controllerType = "M32R";
         platform.TargetConfigPath = Path.Combine(installdir, @"M32r\Gaio913\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "M32R/Gaio1008";
         platform.compiler = "Gaio1008";
         platform.controllerType = "M32R";
         platform.TargetConfigPath = Path.Combine(installdir, @"M32r\Gaio1008\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // MPC55xx
         platform = new Platform(constructorData);
         platform.platformName = "MPC55xx/Diab52";
         platform.compiler = "Diab52";
         platform.controllerType = "MPC55xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC55xx\Diab52\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC55xx/Diab53";
         platform.compiler = "Diab53";
         platform.controllerType = "MPC55xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC55xx\Diab53\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC55xx/Ghs40";
         platform.compiler = "Ghs40";
         platform.controllerType = "MPC55xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC55xx\Ghs40\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC55xx/Ghs42";
         platform.compiler = "Ghs42";
         platform.controllerType = "MPC55xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC55xx\Ghs42\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC55xx/Gnu34";
         platform.compiler = "Gnu34";
         platform.controllerType = "MPC55xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC55xx\Gnu34\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC55xx/Metrowerks15";
         platform.compiler = "Metrowerks15";
         platform.controllerType = "MPC55xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC55xx\Metrowerks15\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC55xx/Mri32";
         platform.compiler = "Mri32";
         platform.controllerType = "MPC55xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC55xx\Mri32\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         //MPC5xx
         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/Diab43";
         platform.compiler = "Diab43";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Diab43\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/Diab44";
         platform.compiler = "Diab44";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Diab44\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/Diab50";
         platform.compiler = "Diab50";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Diab50\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/Diab52";
         platform.compiler = "Diab52";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Diab52\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/Diab53";
         platform.compiler = "Diab53";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Diab53\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/GHS30";
         platform.compiler = "GHS30";
         platform.controllerType = "MPC5xx";
         // The path folder uses "Ghs30" while the name and compiler use "GHS30". Lookup uses the
         // exact name string, so the name's spelling is the one callers must pass.
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Ghs30\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/GHS35";
         platform.compiler = "GHS35";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Ghs35\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/GHS36";
         platform.compiler = "GHS36";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Ghs36\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/GHS40";
         platform.compiler = "GHS40";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Ghs40\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/GHS42";
         platform.compiler = "GHS42";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Ghs42\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/Metrowerks60";
         platform.compiler = "Metrowerks60";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Metrowerks60\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/Metrowerks81";
         platform.compiler = "Metrowerks81";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Metrowerks81\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "MPC5xx/Metrowerks85";
         platform.compiler = "Metrowerks85";
         platform.controllerType = "MPC5xx";
         platform.TargetConfigPath = Path.Combine(installdir, @"MPC5xx\Metrowerks85\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // S12X
         platform = new Platform(constructorData);
         platform.platformName = "S12X/Cosmic46";
         platform.compiler = "Cosmic46";
         platform.controllerType = "S12X";
         // The same compiler string, such as "Cosmic46", appears under more than one controller.
         // Only the controller prefix in the key tells the entries apart.
         platform.TargetConfigPath = Path.Combine(installdir, @"S12x\Cosmic46\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "S12X/Cosmic47";
         platform.compiler = "Cosmic47";
         platform.controllerType = "S12X";
         platform.TargetConfigPath = Path.Combine(installdir, @"S12x\Cosmic47\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "S12X/Metrowerks41";
         platform.compiler = "Metrowerks41";
         platform.controllerType = "S12X";
         platform.TargetConfigPath = Path.Combine(installdir, @"S12x\Metrowerks41\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "S12X/Metrowerks45";
         platform.compiler = "Metrowerks45";
         platform.controllerType = "S12X";
         platform.TargetConfigPath = Path.Combine(installdir, @"S12x\Metrowerks45\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // SH-2
         platform = new Platform(constructorData);
         platform.platformName = "SH-2/Hit41";
         platform.compiler = "Hit41";
         platform.controllerType = "SH-2";
         platform.TargetConfigPath = Path.Combine(installdir, @"Sh2\Hit41\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "SH-2/Hit50";
         platform.compiler = "Hit50";
         platform.controllerType = "SH-2";
         platform.TargetConfigPath = Path.Combine(installdir, @"Sh2\Hit50\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "SH-2/Hit51";
         platform.compiler = "Hit51";
         platform.controllerType = "SH-2";
         platform.TargetConfigPath = Path.Combine(installdir, @"Sh2\Hit51\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "SH-2/Hit60";
         platform.compiler = "Hit60";
         platform.controllerType = "SH-2";
         platform.TargetConfigPath = Path.Combine(installdir, @"Sh2\Hit60\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "SH-2/Hit70";
         platform.compiler = "Hit70";
         platform.controllerType = "SH-2";
         platform.TargetConfigPath = Path.Combine(installdir, @"Sh2\Hit70\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "SH-2/Hit80";
         platform.compiler = "Hit80";
         platform.controllerType = "SH-2";
         platform.TargetConfigPath = Path.Combine(installdir, @"Sh2\Hit80\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "SH-2/Hit90";
         platform.compiler = "Hit90";
         platform.controllerType = "SH-2";
         platform.TargetConfigPath = Path.Combine(installdir, @"Sh2\Hit90\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // TMS470
         platform = new Platform(constructorData);
         platform.platformName = "TMS470/Ticcs13";
         platform.compiler = "Ticcs13";
         platform.controllerType = "TMS470";
         platform.TargetConfigPath = Path.Combine(installdir, @"Tms470r1\Ticcs13\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TMS470/Ticcs21";
         platform.compiler = "Ticcs21";
         platform.controllerType = "TMS470";
         platform.TargetConfigPath = Path.Combine(installdir, @"Tms470r1\Ticcs21\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TMS470/Ticcs221";
         platform.compiler = "Ticcs221";
         platform.controllerType = "TMS470";
         platform.TargetConfigPath = Path.Combine(installdir, @"Tms470r1\Ticcs221\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // TriCore1766
         platform = new Platform(constructorData);
         platform.platformName = "TriCore1766/Task22";
         platform.compiler = "Task22";
         platform.controllerType = "TriCore1766";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1766\Task22\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TriCore1766/Task23";
         platform.compiler = "Task23";
         platform.controllerType = "TriCore1766";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1766\Task23\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // TriCore1775
         platform = new Platform(constructorData);
         platform.platformName = "TriCore1775/Task11";
         platform.compiler = "Task11";
         platform.controllerType = "TriCore1775";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1775\Task11\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TriCore1775/Task13";
         platform.compiler = "Task13";
         platform.controllerType = "TriCore1775";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1775\Task13\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TriCore1775/Task14";
         platform.compiler = "Task14";
         platform.controllerType = "TriCore1775";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1775\Task14\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TriCore1775/Task15";
         platform.compiler = "Task15";
         platform.controllerType = "TriCore1775";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1775\Task15\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         // "TriCore1775/Task22" and "TriCore1766/Task22" have the same compiler but separate keys
         // and separate config folders.
         platform.platformName = "TriCore1775/Task22";
         platform.compiler = "Task22";
         platform.controllerType = "TriCore1775";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1775\Task22\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TriCore1775/Task23";
         platform.compiler = "Task23";
         platform.controllerType = "TriCore1775";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1775\Task23\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // TriCore1796 entries appear here under the TriCore1775 group. Their keys and paths still
         // use the TriCore1796 prefix.
         platform = new Platform(constructorData);
         platform.platformName = "TriCore1796/Gnu33";
         platform.compiler = "Gnu33";
         platform.controllerType = "TriCore1796";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1796\Gnu33\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TriCore1796/Task22";
         platform.compiler = "Task22";
         platform.controllerType = "TriCore1796";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1796\Task22\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "TriCore1796/Task23";
         platform.compiler = "Task23";
         platform.controllerType = "TriCore1796";
         platform.TargetConfigPath = Path.Combine(installdir, @"TriCore1796\Task23\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         // V850ES
         platform = new Platform(constructorData);
         platform.platformName = "V850ES/GHS35";
         platform.compiler = "GHS35";
         platform.controllerType = "V850ES";
         platform.TargetConfigPath = Path.Combine(installdir, @"V850es\Ghs35\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "V850ES/GHS40";
         platform.compiler = "GHS40";
         platform.controllerType = "V850ES";
         platform.TargetConfigPath = Path.Combine(installdir, @"V850es\Ghs40\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "V850ES/GHS42";
         platform.compiler = "GHS42";
         platform.controllerType = "V850ES";
         platform.TargetConfigPath = Path.Combine(installdir, @"V850es\Ghs42\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "V850ES/NEC25";
         platform.compiler = "NEC25";
         platform.controllerType = "V850ES";
         platform.TargetConfigPath = Path.Combine(installdir, @"V850es\Nec25\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "V850ES/NEC27";
         platform.compiler = "NEC27";
         platform.controllerType = "V850ES";
         platform.TargetConfigPath = Path.Combine(installdir, @"V850es\Nec27\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);

         platform = new Platform(constructorData);
         platform.platformName = "V850ES/NEC31";
         platform.compiler = "NEC31";
         platform.controllerType = "V850ES";
         platform.TargetConfigPath = Path.Combine(installdir, @"V850es\Nec31\TargetConfig.xml");
         Ecu.SupportedPlatforms.Add(platform.platformName, platform);
      }
      #endregion

      #region Validation methods to select platform

      /// <overloads>Checks whether the <see cref="Platform.SelectPlatform">SelectPlatform!</see> can be invoked successfully.</overloads>
      /// <summary>
      /// Checks whether the <see cref="Platform.SelectPlatform">SelectPlatform!</see> can be invoked successfully.
      /// </summary>
      /// <param name="platformName">Platform name, possible values are:
      /// "MPC5xx/Diab53", "MPC5xx/Diab52", "MPC5xx/Diab50", "MPC5xx/Diab44", "MPC5xx/Diab43",
      /// "MPC5xx/GHS36", "MPC5xx/GHS35", "MPC5xx/GHS30", 
      /// "MPC5xx/GHS42", "MPC5xx/GHS40", 
      /// "MPC5xx/Metrowerks81", "MPC5xx/Metrowerks60", "MPC5xx/Metrowerks85", 
      /// "C16x/Task60", "C16x/Task75", "C16x/Task85", "C16x/Task80", "C16x/Task86", 
      /// "TriCore1766/Task22", "TriCore1766/Task23", 
      /// "TriCore1775/Task23", "TriCore1775/Task22", "TriCore1775/Task11", "TriCore1775/Task13", "TriCore1775/Task14", "TriCore1775/Task15", 
      /// "TriCore1796/Gnu33", "TriCore1796/Task22", "TriCore1796/Task23", 
      /// "HCS12/Cosmic44", "HCS12/Cosmic45", "HCS12/Cosmic46", "HCS12/Cosmic47", "HCS12/Metrowerks31", "HCS12/Metrowerks12", "HCS12/Metrowerks20", 
      /// "S12X/Cosmic46", "S12X/Cosmic47", "S12X/Metrowerks41", "S12X/Metrowerks45", 
      /// "H8S/Hit30", "H8S/Hit60", 
      /// "MPC55xx/Diab52", "MPC55xx/Diab53", "MPC55xx/Ghs40", "MPC55xx/Ghs42", "MPC55xx/Mri32", "MPC55xx/Gnu34", "MPC55xx/Metrowerks15", 
      /// "M32R/Gaio913", "M32R/Mcc32r20", "M32R/Mcc32r43", "M32R/Mcc32r50", "M32R/Gaio1008", 
      /// "SH-2/Hit50", "SH-2/Hit41", "SH-2/Hit51", "SH-2/Hit60", "SH-2/Hit70", "SH-2/Hit80", "SH-2/Hit90", 
      /// "I86/LCC", "I86/MSVC", "I86/WCC", 
      /// "TMS470/Ticcs221", "TMS470/Ticcs13", "TMS470/Ticcs21",
      /// "V850ES/GHS35", "V850ES/GHS40", "V850ES/GHS42", "V850ES/NEC25", "V850ES/NEC27", "V850ES/NEC31"</param>
      /// <param name="messages">
      /// Message container structure, which will be filled with messages.
      /// </param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="ArgumentNullException">Specified argument was <c>null</c>.</exception> 
      /// <exception cref="ArgumentOutOfRangeException">An argument value is invalid.</exception> 
      /// <exception cref="InvalidPathException">An invalid path was specified.</exception> 
      /// <exception cref="EntityDataException">This entity contains invalid data</exception>
      /// <exception cref="DSNotPossibleException">A process error occurred. 
      /// See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      /// property of the thrown exception.</exception>
      /// <remarks>With the CheckXXX methods messages are added to the message container containing information why CheckXXX fails</remarks>
      /// <example>
      /// <code lang="CS">
      /// <![CDATA[
      /// public bool CheckSelectPlatform(String platformName, params EntityMessageContainer[] messages)
      /// ]]>
      /// </code>
      /// </example>
      public bool CheckSelectPlatform(String platformName, params EntityMessageContainer[] messages) {
         // The public overload uses DoErrorHandling, so problems are added to the messages and do
         // not throw.
         return CheckSelectPlatform(platformName, ErrorHandlingEnum.DoErrorHandling, messages);
      }

      /// <summary>
      /// Both overloads depend only on this entity being writeable. The platform name argument
      /// takes no part in the check.
      /// </summary>
      internal Boolean CheckSelectPlatform(String platformName, ErrorHandlingEnum errorHandling,
         params EntityMessageContainer[] messages) 
      {
         if (!this.CheckIsWriteable(errorHandling, messages) ) {
            return false;
         } 
         return true;
      }
      #endregion

      #region SelectPlatform
      /// <summary>
      /// Selects a platform for an ECU.
      /// </summary>
      /// <remarks>
      /// Changing the platform by SelectPlatform will modify the Compiler, ControllerType and TargetConfigPath properties.
      /// </remarks>
      /// <param name="platformName">Platform name, possible values are:
      /// "MPC5xx/Diab53",  "MPC5xx/Diab52", "MPC5xx/Diab50", "MPC5xx/Diab44", "MPC5xx/Diab43", 
      /// "MPC5xx/GHS36", "MPC5xx/GHS35", "MPC5xx/GHS30", 
      /// "MPC5xx/GHS42", "MPC5xx/GHS40",
      /// "MPC5xx/Metrowerks81", "MPC5xx/Metrowerks60", "MPC5xx/Metrowerks85",
      /// "C16x/Task60", "C16x/Task75", "C16x/Task85", "C16x/Task80", "C16x/Task86", 
      /// "TriCore1766/Task22", "TriCore1766/Task23", 
      /// "TriCore1775/Task23", "TriCore1775/Task22", "TriCore1775/Task11", "TriCore1775/Task13", "TriCore1775/Task14", "TriCore1775/Task15", 
      /// "TriCore1796/Gnu33", "TriCore1796/Task22", "TriCore1796/Task23", 
      /// "HCS12/Cosmic44", "HCS12/Cosmic45", "HCS12/Cosmic46", "HCS12/Cosmic47", "HCS12/Metrowerks31", "HCS12/Metrowerks12", "HCS12/Metrowerks20", 
      /// "S12X/Cosmic46", "S12X/Cosmic47", "S12X/Metrowerks41", "S12X/Metrowerks45", 
      /// "H8S/Hit30", "H8S/Hit60", 
      /// "MPC55xx/Diab52", "MPC55xx/Diab53", "MPC55xx/Ghs40", "MPC55xx/Ghs42", "MPC55xx/Mri32", "MPC55xx/Gnu34", "MPC55xx/Metrowerks15", 
      /// "M32R/Gaio913", "M32R/Mcc32r20", "M32R/Mcc32r43", "M32R/Mcc32r50", "M32R/Gaio1008", 
      /// "SH-2/Hit50", "SH-2/Hit41", "SH-2/Hit51", "SH-2/Hit60", "SH-2/Hit70", "SH-2/Hit80", "SH-2/Hit90", 
      /// "I86/LCC", "I86/MSVC", "I86/WCC", 
      /// "TMS470/Ticcs221", "TMS470/Ticcs13", "TMS470/Ticcs21",
      /// "V850ES/GHS35", "V850ES/GHS40", "V850ES/GHS42", "V850ES/NEC25", "V850ES/NEC27", "V850ES/NEC31"</param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      public bool SelectPlatform(String platformName) {
         // The check only tests that this entity is writeable. It does not test whether the name
         // is in the catalogue, so an unknown name still gets this far.
         bool result = CheckSelectPlatform(platformName, ErrorHandlingEnum.AlwaysThrowException);
         if (result) {
            // The targetconfig file must point to the compiler-specific target config file for mdlgen; eg.
            // %TORNETEC_ROOT%\system\Gmsl\Spc4XGccOseck\etc\target_config\ppc\TargetConfig.xml or
            // %TORNETEC_ROOT%\system\Gmsl\EmCoSys\etc\target_config\ppc\TargetConfig.xml for the MPC5xx and MPC55xx controllers
            Platform platform;
            // A known name copies all four values from the catalogue entry through the public
            // setters. Each one is checked again and records its own undo step and change
            // notification.
            if (Ecu.SupportedPlatforms.TryGetValue(platformName, out platform) == true) {
               // PlatformName is written first. Compiler, ControllerType and TargetConfigPath then
               // follow the entry in this order, so all four values describe one catalogue row
               // when the method returns.
               this.PlatformName = platform.platformName;
               this.ControllerType = platform.controllerType;
               this.Compiler = platform.compiler;
               this.TargetConfigPath = platform.TargetConfigPath;
               return true;
            } 
            // For a name not in the catalogue, only the raw name goes into the field, directly. No
            // setter check, undo step or notification runs. Compiler, ControllerType and
            // TargetConfigPath keep their earlier values, and the method still returns true.
            this.platformName = platformName;
         }
         // This is reached only when the writeable check passed and the name was unknown, so it
         // returns true.
         return result;
      }
      #endregion
      #endregion

      #region Constructors/Destructors
      /// <summary>
      /// Constructor of class <see cref="Platform"></see>.
      /// </summary>
      public Platform(ORInitialize init)
         : base(init)
      {
         this.Initialize();
      }

      /// <summary>
      /// Copy constructor of class <see cref="Platform"></see> 
      /// </summary>
      /// <param name="source">Reference to the source object</param>
      /// <param name="copyKind">Kind of copy (see description of type for further details)</param>
      /// <param name="copyProtocol">if copyKind is DeepCopy a valid protocol has to be passed, otherwise null</param>
      protected Platform(
         Platform source, CopyKind copyKind, ICopyProtocol copyProtocol
         ): base(source, copyKind, copyProtocol)
      {
         // The primitive fields are copied for both copy kinds before the kind-specific step. Any
         // other CopyKind value throws ArgumentException and leaves the object half built.
         switch (copyKind)  {
         case CopyKind.DeepCopy:
            this.InitializePrimitivesForCopy(source);
            this.InitializeForDeepCopy(source, copyProtocol);
            break;
         case CopyKind.ShallowCopy:
            this.InitializePrimitivesForCopy(source);
            this.InitializeForShallowCopy(source);
            break;
         default:
            String message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new ArgumentException(message);
         }
      }

      /// <summary>
      /// Constructor for class <see cref="Platform"></see> to be used by client code.
      /// </summary>
      public Platform() {
         this.InitializeByConstructor();
      }
      #endregion
      #region EntityBase overrides
      #region Check property validation ... 
      private bool CheckCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         result = result && this.InternalCheckCompiler(errorHandling, messages);
         return result;
      }
   
      private bool CheckControllerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         result = result && this.InternalCheckControllerType(errorHandling, messages);
         return result;
      }
   
      private bool CheckEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         result = result && this.InternalCheckEcu(errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// With DoErrorHandling, the stored error for the GUI property is cleared first, so a passing
      /// check leaves no stale message. Every CheckGet and CheckSet method below follows this
      /// pattern.
      /// </summary>
      internal Boolean CheckGetCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(CompilerPropertyName);
         }
         Boolean result = this.CheckCompiler(errorHandling, messages);
         result = result && this.InternalCheckGetCompiler(errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// Test wether do get value successful
      /// </summary>
   
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckGetCompiler(params EntityMessageContainer[] messages) {
         // Public check methods use AlwaysReturnFalse. They report problems through the result and
         // the messages and do not throw.
         return this.CheckGetCompiler(ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      internal Boolean CheckGetControllerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(ControllerTypePropertyName);
         }
         Boolean result = this.CheckControllerType(errorHandling, messages);
         result = result && this.InternalCheckGetControllerType(errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// Test wether do get value successful
      /// </summary>
   
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckGetControllerType(params EntityMessageContainer[] messages) {
         return this.CheckGetControllerType(ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      /// <summary>
      /// Test wether do get value successful
      /// </summary>
   
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckGetEcu(params EntityMessageContainer[] messages) {
         return this.CheckGetEcu(ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      internal Boolean CheckGetEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(EcuPropertyName);
         }
         Boolean result = this.CheckEcu(errorHandling, messages);
         // Reading Ecu also needs the base Owner read check to pass, since Ecu is a view of Owner.
         result = result && this.CheckGetOwner(errorHandling, messages);
         result = result && this.InternalCheckGetEcu(errorHandling, messages);
         return result;
      }
   
      internal Boolean CheckGetPlatformName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(PlatformNamePropertyName);
         }
         Boolean result = this.CheckPlatformName(errorHandling, messages);
         result = result && this.InternalCheckGetPlatformName(errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// Test wether do get value successful
      /// </summary>
   
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckGetPlatformName(params EntityMessageContainer[] messages) {
         return this.CheckGetPlatformName(ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      internal Boolean CheckGetTargetConfigPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(TargetConfigPathPropertyName);
         }
         Boolean result = this.CheckTargetConfigPath(errorHandling, messages);
         result = result && this.InternalCheckGetTargetConfigPath(errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// Test wether do get value successful
      /// </summary>
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckGetTargetConfigPath(params EntityMessageContainer[] messages) {
         return this.CheckGetTargetConfigPath(ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private bool CheckPlatformName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         result = result && this.InternalCheckPlatformName(errorHandling, messages);
         return result;
      }
   
      internal Boolean CheckSetCompiler(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(CompilerPropertyName);
         }
         // Every setter check starts with the writeable test. The && operators stop at the first
         // failure, so later checks add no messages after it.
         Boolean result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckCompiler(errorHandling, messages);
         result = result && this.InternalCheckSetCompiler(value, errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// Test wether do set compiler successful
      /// </summary>
      /// <param name="value">value that should be passed.</param>
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckSetCompiler(String value, params EntityMessageContainer[] messages) {
         return this.CheckSetCompiler(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      internal Boolean CheckSetControllerType(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(ControllerTypePropertyName);
         }
         Boolean result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckControllerType(errorHandling, messages);
         result = result && this.InternalCheckSetControllerType(value, errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// Test wether do set controllerType successful
      /// </summary>
      /// <param name="value">value that should be passed.</param>
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckSetControllerType(String value, params EntityMessageContainer[] messages) {
         return this.CheckSetControllerType(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      /// <summary>
      /// Test wether do set ecu successful
      /// </summary>
      /// <param name="value">value that should be passed.</param>
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckSetEcu(Ecu value, params EntityMessageContainer[] messages) {
         return this.CheckSetEcu(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      internal Boolean CheckSetEcu(Ecu value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(EcuPropertyName);
         }
         Boolean result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckEcu(errorHandling, messages);
         // Setting Ecu must also pass the base Owner set check, because SetEcu writes Owner.
         result = result && this.CheckSetOwner(value, errorHandling, messages);
         result = result && this.InternalCheckSetEcu(value, errorHandling, messages);
         return result;
      }
   
      internal Boolean CheckSetPlatformName(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(PlatformNamePropertyName);
         }
         Boolean result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckPlatformName(errorHandling, messages);
         result = result && this.InternalCheckSetPlatformName(value, errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// Test wether do set platformName successful
      /// </summary>
      /// <param name="value">value that should be passed.</param>
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckSetPlatformName(String value, params EntityMessageContainer[] messages) {
         return this.CheckSetPlatformName(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      internal Boolean CheckSetTargetConfigPath(String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         if (errorHandling == ErrorHandlingEnum.DoErrorHandling) {
            this.PropertyErrorMessages.Remove(TargetConfigPathPropertyName);
         }
         Boolean result = this.CheckIsWriteable(errorHandling, messages);
         result = result && this.CheckTargetConfigPath(errorHandling, messages);
         result = result && this.InternalCheckSetTargetConfigPath(value, errorHandling, messages);
         return result;
      }
   
      /// <summary>
      /// Test wether do set targetconfigpath successful
      /// </summary>
      /// <param name="value">value that should be passed.</param>
      /// <param name="messages">Message container structure which will be filled with messages</param>
      public Boolean CheckSetTargetConfigPath(String value, params EntityMessageContainer[] messages) {
         return this.CheckSetTargetConfigPath(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private bool CheckTargetConfigPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         result = result && this.InternalCheckTargetConfigPath(errorHandling, messages);
         return result;
      }
      #endregion
   
      #region Properties ...
      /// <summary>
      /// Gets or sets the compiler that is used for this Platform (Debug)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data.</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Debug")]
      public String Compiler {
         get {
            String value;
            // With AlwaysThrowException, a failed check throws rather than returning null. Every
            // plain property uses this mode.
            TryGetCompiler(out value, ErrorHandlingEnum.AlwaysThrowException);
            return value;
         }
         set {
            TrySetCompiler(value, ErrorHandlingEnum.AlwaysThrowException);
         }
      }
   
      /// <summary>
      /// Gets or sets the compiler that is used for this Platform (Content)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Content")]
      public String CompilerGui {
         get {
            String value;
            // The Gui variant uses DoErrorHandling. On a failed check it returns null and records
            // the error under the "CompilerGui" key from the constants. Every Gui property uses
            // this mode.
            TryGetCompiler(out value, ErrorHandlingEnum.DoErrorHandling);
            return value;
         }
         set {
            TrySetCompiler(value, ErrorHandlingEnum.DoErrorHandling);
         }
      }
   
      /// <summary>
      /// Gets or sets the controller type that is used for this Platform (Debug)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data.</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Debug")]
      public String ControllerType {
         get {
            String value;
            TryGetControllerType(out value, ErrorHandlingEnum.AlwaysThrowException);
            return value;
         }
         set {
            TrySetControllerType(value, ErrorHandlingEnum.AlwaysThrowException);
         }
      }
   
      /// <summary>
      /// Gets or sets the controller type that is used for this Platform (Content)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Content")]
      public String ControllerTypeGui {
         get {
            String value;
            TryGetControllerType(out value, ErrorHandlingEnum.DoErrorHandling);
            return value;
         }
         set {
            TrySetControllerType(value, ErrorHandlingEnum.DoErrorHandling);
         }
      }
   
      internal override object DeepCopy(ICopyProtocol copyProtocol) {
         // When this entity has already been copied within the same protocol, the earlier copy is
         // returned. Shared references and cycles then map to one copy.
         if (copyProtocol.Contains(this)) {
            return copyProtocol[this];
         } else {
            Platform result = new Platform(this, CopyKind.DeepCopy, copyProtocol);
            // After the copy constructor, the ORMapper initialization runs. This resolves the
            // copied platform name against the catalogue again.
            result.InitializeByORMapper();
            return result;
         }
      }

      /// <summary>
      /// Gets or sets the ecu this Platform belongs to (Debug)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data.</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Debug")]
      public  Ecu Ecu {
         get {
            Ecu value;
            TryGetEcu(out value, ErrorHandlingEnum.AlwaysThrowException);
            return value;
         }
         set {
            TrySetEcu(value, ErrorHandlingEnum.AlwaysThrowException);
         }
      }
   
      /// <summary>
      /// Gets or sets the ecu this Platform belongs to (Content)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data.</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Content")]
      public  Ecu EcuGui {
         get {
            Ecu value;
            TryGetEcu(out value, ErrorHandlingEnum.DoErrorHandling);
            return value;
         }
         set {
            TrySetEcu(value, ErrorHandlingEnum.DoErrorHandling);
         }
      }
   
      private String GetCompiler() {
         return this.compiler;
      }
   
      private String GetControllerType() {
         return this.controllerType;
      }
   
      /// <summary>
      /// The Ecu is this entity's Owner, cast to Ecu. An Owner of another type makes the cast
      /// throw.
      /// </summary>
      private Ecu GetEcu() {
         return (Ecu)this.Owner;
      }
   
      private String GetPlatformName() {
         return this.platformName;
      }
   
      private String GetTargetConfigPath() {
         return this.targetConfigPath;
      }
   
      private void Initialize() {
      }

      /// <summary>
      /// Initialize runs before InternalInitialize. Subsetted roles are set up and the entity is
      /// made persistent only when the runtime type is exactly Platform. A derived type has to do
      /// these steps itself.
      /// </summary>
      private void InitializeByConstructor() {
         this.Initialize();
         this.InternalInitialize();
         // Two separate tests on the exact type keep role setup and persistence in this order.
         if (this.GetType() == typeof(Platform)) {
            this.InitializeSubsettedRolls();
         }
         if (this.GetType() == typeof(Platform)) {
            this.MakePersistent();
         }
      }

      /// <summary>
      /// Initializes the Entity with data from DataBase. Is called by every SmartClient if Entity is to be initialized.
      /// </summary>
      /// <remarks>
      /// <note type="note">
      /// Attention: It is supposed to call <see cref="EntityBase.InitializeByORMapper">InitializeByORMapper</see>
      /// only in SmartClient projects! Using it in Server projects can cause infinite recursion and thus server exceptions.
      /// </note></remarks>
      public override void InitializeByORMapper() {
         // The base class loads the data first, so the platform name read by InternalInitialize is
         // the stored one.
         base.InitializeByORMapper();

         this.InternalInitialize();

         // Subsetted roles are initialized only for an exact Platform instance, as in the client
         // constructor.
         if (this.GetType() == typeof(Platform)) {
            this.InitializeSubsettedRolls();
         }
      }

      private void InitializeForDeepCopy(Platform source, ICopyProtocol copyProtocol)
      {
      }

      private void InitializeForShallowCopy(Platform source)
      {
      }

      /// <summary>
      /// The fields are assigned directly, with no checks, undo steps or notifications.
      /// </summary>
      private void InitializePrimitivesForCopy(Platform source) {
         this.compiler = source.compiler;
         this.controllerType = source.controllerType;
         this.platformName = source.platformName;
         this.targetConfigPath = source.targetConfigPath;
      }
      protected override void InitializeSubsettedRolls() {
         base.InitializeSubsettedRolls();
      }
   
      private Boolean InternalCheckCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      private Boolean InternalCheckControllerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      private Boolean InternalCheckEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      internal Boolean InternalCheckGetCompiler(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      internal Boolean InternalCheckGetControllerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      internal Boolean InternalCheckGetEcu(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         // The Owner must be acceptable as an Ecu in the "Ecu" subset of the "Owner" role. This is
         // the only real check on reading Ecu.
         return CheckGetSubsettedProperty<Ecu>(this.Owner, "Owner", "Ecu", this, errorHandling, messages);
      }
   
      internal Boolean InternalCheckGetPlatformName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      internal Boolean InternalCheckGetTargetConfigPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      private Boolean InternalCheckPlatformName(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      internal Boolean InternalCheckSetEcu(Ecu value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      private Boolean InternalCheckTargetConfigPath(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         return true;
      }
   
      /// <summary>
      /// Gets or sets the platform name for this platform (Debug)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data.</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Debug")]
      public String PlatformName {
         get {
            String value;
            TryGetPlatformName(out value, ErrorHandlingEnum.AlwaysThrowException);
            return value;
         }
         set {
            TrySetPlatformName(value, ErrorHandlingEnum.AlwaysThrowException);
         }
      }
   
      /// <summary>
      /// Gets or sets the platform name for this platform (Content)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Content")]
      public String PlatformNameGui {
         get {
            String value;
            TryGetPlatformName(out value, ErrorHandlingEnum.DoErrorHandling);
            return value;
         }
         set {
            TrySetPlatformName(value, ErrorHandlingEnum.DoErrorHandling);
         }
      }
   
      internal void SetCompiler(String value) {
         // Equal values do nothing, so a repeated assignment creates no undo step and no
         // notification.
         if (this.compiler != value) {
            // The undo step is recorded before the field changes, so it holds the old value. The
            // notification comes last and sees the new value.
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "Compiler", this.compiler, value);
            this.compiler = value;
            this.NotifyPropertyChanged("Compiler");
         }
      }
   
      internal void SetControllerType(String value) {
         if (this.controllerType != value) {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "ControllerType", this.controllerType, value);
            this.controllerType = value;
            this.NotifyPropertyChanged("ControllerType");
         }
      }
   
      internal void SetEcu(Ecu value) {
         // Changing the Ecu creates no undo step here. Only the owner is replaced and "Ecu" is
         // notified.
         if (this.Owner != value) {
            this.Owner = value;
            this.NotifyPropertyChanged("Ecu");
         }
      }
   
      internal void SetPlatformName(String value) {
         if (this.platformName != value) {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "PlatformName", this.platformName, value);
            this.platformName = value;
            this.NotifyPropertyChanged("PlatformName");
         }
      }
   
      internal void SetTargetConfigPath(String value) {
         if (this.targetConfigPath != value) {
            UndoRedoWrapper.CreatePropertyChangeCommand(this, "TargetConfigPath", this.targetConfigPath, value);
            this.targetConfigPath = value;
            this.NotifyPropertyChanged("TargetConfigPath");
         }
      }
   
      /// <summary>
      /// Creates a shallow copy of this Platform instance.
      /// </summary>
      /// <returns>Shallow copy of Platform instance</returns>
      /// <exception cref="DSNotPossibleException">A process error occurred. 
      /// See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">EntityException.Messages</see> 
      /// property of the thrown exception.</exception>
      public override object ShallowCopy() {
         // The shallow copy copies the primitive fields in the constructor, then runs the base
         // shallow-copy initialization.
         Platform result = new Platform(this, CopyKind.ShallowCopy, null);
         result.InitializeShallowCopy(this);
         return result;
      }
   
      /// <summary>
      /// Gets or sets the target configfile for this platform (Debug)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data.</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Debug")]
      public String TargetConfigPath {
         get {
            String value;
            TryGetTargetConfigPath(out value, ErrorHandlingEnum.AlwaysThrowException);
            return value;
         }
         set {
            TrySetTargetConfigPath(value, ErrorHandlingEnum.AlwaysThrowException);
         }
      }
   
      /// <summary>
      /// Gets or sets the target configfile for this platform (Content)
      /// </summary>
      /// <value>Value to be written or read</value>
      /// <exception cref="EntityDataException">This Entity contains invalid data</exception>
      ///<exception cref="NullReferenceException">referenced entity or object can not be de-referenced </exception> 
      ///<exception cref="DSNotPossibleException">An error occured due processing this request</exception>
      [Category("Content")]
      public String TargetConfigPathGui {
         get {
            String value;
            TryGetTargetConfigPath(out value, ErrorHandlingEnum.DoErrorHandling);
            return value;
         }
         set {
            TrySetTargetConfigPath(value, ErrorHandlingEnum.DoErrorHandling);
         }
      }
      #endregion
   
      #region Methods To Get ...
      ///<overloads>Returns values of the properties.</overloads>
      ///<summary>
      /// Returns compiler data
      /// </summary>
      ///<param name="value">Compiler data</param>
      ///<param name="errorHandling">Expected behavior in case of semantic problems</param>
      ///<param name="messages">Message container structure which will be filled with messages</param>
      ///<returns>
      ///<c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      ///</returns>
      private Boolean TryGetCompiler(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         // On a failed check the out value is null and the result is false. The exception comes
         // only from the handling mode.
         if (this.CheckGetCompiler(errorHandling, messages)) {
            value = this.GetCompiler();
         } else {
            result = false;
            value  = null;
         }
         return result;
      }
   
      /// <overloads>Returns values of the properties.</overloads>
      /// <summary>
      /// Returns compiler data
      /// </summary>
      /// <param name="value">Compiler data</param>
      /// <param name="messages">
      /// Message container structure, which will be filled with messages.
      /// </param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="InvalidPathException">An invalid path was specified.</exception>
      ///<exception cref="DSNotPossibleException">A process error occurred. 
      ///See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      ///property of the thrown exception.</exception>
      public Boolean TryGetCompiler(out String value, params EntityMessageContainer[] messages) {
         return this.TryGetCompiler(out value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private Boolean TryGetControllerType(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (this.CheckGetControllerType(errorHandling, messages)) {
            value = this.GetControllerType();
         } else {
            result = false;
            value  = null;
         }
         return result;
      }
   
      /// <summary>
      /// Returns (buffered) controllerType data
      /// </summary>
      /// <param name="value">Buffered controllerType data</param>
      /// <param name="messages">
      /// Message container structure, which will be filled with messages.
      /// </param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="InvalidPathException">An invalid path was specified.</exception>
      ///<exception cref="DSNotPossibleException">A process error occurred. 
      ///See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      ///property of the thrown exception.</exception>
      public Boolean TryGetControllerType(out String value, params EntityMessageContainer[] messages) {
         return this.TryGetControllerType(out value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private Boolean TryGetEcu(out Ecu value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (this.CheckGetEcu(errorHandling, messages)) {
            value = this.GetEcu();
         } else {
            result = false;
            value  = null;
         }
         return result;
      }
   
      /// <overloads>Returns values of the properties.</overloads>
      /// <summary>
      /// Returns (buffered) ecu data
      /// </summary>
      /// <param name="value">Buffered ecu data</param>
      /// <param name="messages">
      /// Message container structure, which will be filled with messages.
      /// </param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="InvalidPathException">An invalid path was specified.</exception>
      ///<exception cref="DSNotPossibleException">A process error occurred. 
      ///See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      ///property of the thrown exception.</exception>
      public Boolean TryGetEcu(out Ecu value, params EntityMessageContainer[] messages) {
         return this.TryGetEcu(out value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private Boolean TryGetPlatformName(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (this.CheckGetPlatformName(errorHandling, messages)) {
            value = this.GetPlatformName();
         } else {
            result = false;
            value  = null;
         }
         return result;
      }
   
      /// <summary>
      /// Returns (buffered) platformName data
      /// </summary>
      /// <param name="value">Buffered platformName data</param>
      /// <param name="messages">
      /// Message container structure, which will be filled with messages.
      /// </param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="InvalidPathException">An invalid path was specified.</exception>
      ///<exception cref="DSNotPossibleException">A process error occurred. 
      ///See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      ///property of the thrown exception.</exception>
      public Boolean TryGetPlatformName(out String value, params EntityMessageContainer[] messages) {
         return this.TryGetPlatformName(out value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private Boolean TryGetTargetConfigPath(out String value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (this.CheckGetTargetConfigPath(errorHandling, messages)) {
            value = this.GetTargetConfigPath();
         } else {
            result = false;
            value  = null;
         }
         return result;
      }
   
      /// <summary>
      /// Returns (buffered) targetConfigPath data
      /// </summary>
      /// <param name="value">Buffered targetConfigPath data</param>
      /// <param name="messages">
      /// Message container structure, which will be filled with messages.
      /// </param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="InvalidPathException">An invalid path was specified.</exception>
      ///<exception cref="DSNotPossibleException">A process error occurred. 
      ///See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      ///property of the thrown exception.</exception>
      public Boolean TryGetTargetConfigPath(out String value, params EntityMessageContainer[] messages) {
         return this.TryGetTargetConfigPath(out value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
      #endregion
   
      #region Methods To Set ...
      private Boolean TrySetCompiler(String newValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         // The value is stored only after every check has passed. A failed check leaves the field
         // unchanged.
         if (this.CheckSetCompiler(newValue, errorHandling, messages)) {
            this.SetCompiler(newValue);
         } else {
            result = false;
         }
         return result;
      }
   
      /// <summary>
      /// Sets compiler data
      /// </summary>
      /// <overloads>Sets compiler data.</overloads>
      /// <param name="value">Compiler data</param>
      /// <param name="messages">Message container structure, which will be filled with messages.</param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="ArgumentNullException">Specified argument was <c>null</c>.</exception>
      /// <exception cref="ArgumentOutOfRangeException">Specified argument was out of range.</exception>
      /// <exception cref="DSNotPossibleException">A process error occurred. 
      /// See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      /// property of the thrown exception.</exception>
      public Boolean TrySetCompiler(String value, params EntityMessageContainer[] messages) {
         return this.TrySetCompiler(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private Boolean TrySetControllerType(String newValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (this.CheckSetControllerType(newValue, errorHandling, messages)) {
            this.SetControllerType(newValue);
         } else {
            result = false;
         }
         return result;
      }
   
      /// <summary>
      /// Sets the controllerType that is used for this platform
      /// </summary>
      /// <overloads>Sets the controllerType that is used for this platform.</overloads>
      /// <param name="value">Buffered controllerType data</param>
      /// <param name="messages">Message container structure, which will be filled with messages.</param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="ArgumentNullException">Specified argument was <c>null</c>.</exception>
      /// <exception cref="ArgumentOutOfRangeException">Specified argument was out of range.</exception>
      /// <exception cref="DSNotPossibleException">A process error occurred. 
      /// See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      /// property of the thrown exception.</exception>
      public Boolean TrySetControllerType(String value, params EntityMessageContainer[] messages) {
         return this.TrySetControllerType(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private Boolean TrySetEcu(Ecu newValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (this.CheckSetEcu(newValue, errorHandling, messages)) {
            this.SetEcu(newValue);
         } else {
            result = false;
         }
         return result;
      }
   
      /// <summary>
      /// Sets the ecu this Platform belongs to
      /// </summary>
      /// <overloads>Sets the ecu this Platform belongs to.</overloads>
      /// <param name="value">Buffered ecu data</param>
      /// <param name="messages">Message container structure, which will be filled with messages.</param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="ArgumentNullException">Specified argument was <c>null</c>.</exception>
      /// <exception cref="ArgumentOutOfRangeException">Specified argument was out of range.</exception>
      /// <exception cref="DSNotPossibleException">A process error occurred. 
      /// See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      /// property of the thrown exception.</exception>
      public Boolean TrySetEcu(Ecu value, params EntityMessageContainer[] messages) {
         return this.TrySetEcu(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private Boolean TrySetPlatformName(String newValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (this.CheckSetPlatformName(newValue, errorHandling, messages)) {
            this.SetPlatformName(newValue);
         } else {
            result = false;
         }
         return result;
      }
   
      /// <summary>
      /// Sets the platform name for this platform
      /// </summary>
      /// <overloads>Sets the platform name for this platform.</overloads>
      /// <param name="value">Buffered platformName data</param>
      /// <param name="messages">Message container structure, which will be filled with messages.</param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="ArgumentNullException">Specified argument was <c>null</c>.</exception>
      /// <exception cref="ArgumentOutOfRangeException">Specified argument was out of range.</exception>
      /// <exception cref="DSNotPossibleException">A process error occurred. 
      /// See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      /// property of the thrown exception.</exception>
      public Boolean TrySetPlatformName(String value, params EntityMessageContainer[] messages) {
         return this.TrySetPlatformName(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
   
      private Boolean TrySetTargetConfigPath(String newValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
         Boolean result = true;
         if (this.CheckSetTargetConfigPath(newValue, errorHandling, messages)) {
            this.SetTargetConfigPath(newValue);
         } else {
            result = false;
         }
         return result;
      }
   
      /// <summary>
      /// Sets the target configfile for this platform
      /// </summary>
      /// <overloads>Sets the target configfile for this platform.</overloads>
      /// <param name="value">Buffered targetConfigPath data</param>
      /// <param name="messages">Message container structure, which will be filled with messages.</param>
      /// <returns>
      /// <c>true</c> if the method invocation succeeds, otherwise <c>false</c>.
      /// </returns>
      /// <exception cref="ArgumentNullException">Specified argument was <c>null</c>.</exception>
      /// <exception cref="ArgumentOutOfRangeException">Specified argument was out of range.</exception>
      /// <exception cref="DSNotPossibleException">A process error occurred. 
      /// See also the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages">torneTec.SystemDesk.Entities.EntityFoundation.EntityException.Messages</see> 
      /// property of the thrown exception.</exception>
      public Boolean TrySetTargetConfigPath(String value, params EntityMessageContainer[] messages) {
         return this.TrySetTargetConfigPath(value, ErrorHandlingEnum.AlwaysReturnFalse, messages);
      }
      #endregion
      #endregion
   }

}

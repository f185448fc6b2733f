/*
 * Adds a global context-menu command that merges the topology files of all registered motion
 * platforms into a single Topology.inf. Create requires the platform object access to support
 * IPlatformObjectManager2, and the menu entry is added from a resource XML when components
 * connect. On invocation, each motion platform's topology file is collected. Their MPSystems
 * properties are combined into one MPSystems section and the remaining sections are appended. The
 * result is written to the TORNETEC_CONFIG folder and to the ProgramData location, with each
 * outcome reported through the message wrapper.
 */
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace torneTec.PlatformManagement.FeatureProvider
{
    public class CheckGigalinkTopologiesProvider : FeatureProviderBase, IContextMenuInvoke
    {
        /// <summary>
        /// Set in Create, which fails when it is null, so the menu callbacks use it without a
        /// check.
        /// </summary>
        IPlatformObjectManager2 pom2;

        #region Overrides

        public override bool Create(object featureManager, object configuration)
        {
            if (base.Create(featureManager, configuration) == false)
            {
                return false;
            }
            pom2 = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

            return pom2 != null;
        }

        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            if (FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) is IContextMenuProvider2 cmp2)
            {
                XmlDocument temp = new System.Xml.XmlDocument();
                // The menu item definition comes from a resource; the context-menu provider calls
                // back into this instance through IContextMenuInvoke.
                temp.LoadXml(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.CheckGigalinkTopologiesMenuItem);
                cmp2.AddGlobalMenuEntries(temp, this);
            }

            base.ConnectToOtherComponents(sender, e);
        }

        public bool GetMenuItemEnabled(object source, string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            // Enabled whenever at least one motion platform is registered; the other arguments do
            // not affect the result.
            var mpsystems = pom2.GetRegisteredPlatforms(x => x.ProvidedPlatformType == PlatformType.MotionPlatform);
            return mpsystems.Any();
        }

        public string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            if (menuCommand == (int)CommandId.CheckGigaLinkTopologiesId)
            {
                return Properties.Resources.IDS_CHECK_GIGALINK_TOPOLOGIES;
            }
            return null;
        }

        public void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand, long lMenuItemId)
        {
            var mpsystems = pom2.GetRegisteredPlatforms(x => x.ProvidedPlatformType == PlatformType.MotionPlatform);
            // Platforms are queried again at invocation time, and nothing happens unless the
            // command id matches and at least one motion platform exists.
            if ((CommandId)lMenuCommand == CommandId.CheckGigaLinkTopologiesId && mpsystems.Any())
            {
                bool multipleTopoLogiesErrorFound = false;
                List<IIniFile> tmf = new List<IIniFile>();
                foreach (var item in mpsystems)
                {
                    // Platforms not implementing IMPConfiguration2 are skipped without a message
                    // and do not set the error flag.
                    if (item is IMPConfiguration2 cfg)
                    {
                        var topologyFile = cfg.GetMPTopologyFile();
                        if (topologyFile != null)
                        {
                            tmf.Add(topologyFile);
                        }
                        else
                        {
                            MessageWrapper.Submit(new GettingMPTopologyFileFailed(item.PoName));
                            // The flag only selects the final error or success message; the
                            // topology files that were obtained are still merged and written.
                            multipleTopoLogiesErrorFound = true;
                        }
                    }
                }

                if (tmf.Count > 0)
                {
                    string torneTecProgDataEnvVar = Environment.GetEnvironmentVariable("TORNETEC_CONFIG");
                    string wpdFolder = Environment.GetEnvironmentVariable("ProgramData");
                    // Path example: ProgramData set to D:\Data yields
                    // D:\Data\torneTec\PlatformManagement\Topology.inf. If ProgramData is empty,
                    // ALLUSERSPROFILE plus the Application Data suffix is used, and if that is
                    // empty too, wpdFolder stays empty.
                    if (string.IsNullOrEmpty(wpdFolder))
                    {
                        wpdFolder = Environment.GetEnvironmentVariable("ALLUSERSPROFILE");
                        if (!string.IsNullOrEmpty(wpdFolder))
                        {
                            wpdFolder = wpdFolder + @"\Application Data\torneTec\PlatformManagement\Topology.inf";
                        }
                    }
                    else
                    {
                        wpdFolder = wpdFolder + @"\torneTec\PlatformManagement\Topology.inf";
                    }

                    // Writing proceeds when either target is known; otherwise the skip message is
                    // submitted.
                    if (!string.IsNullOrEmpty(torneTecProgDataEnvVar) || !string.IsNullOrEmpty(wpdFolder))
                    {
                        try
                        {
                            // The path given here is reassigned before each write below.
                            IniFile topologyIniFile = new IniFile(wpdFolder);
                            // One shared MPSystems section is added first so that the MPSystems
                            // properties of every file end up in a single section.
                            Section mpsystem = new Section("MPSystems");
                            topologyIniFile.AddSection(mpsystem);

                            foreach (var item in tmf)
                            {
                                ISection temp = item.Sections.FirstOrDefault(x => x.Name == "MPSystems");
                                if (temp!=null)
                                {
                                    foreach (var pv in temp.Porperties)
                                    {
                                        mpsystem.AddProperty(pv);
                                    }
                                }

                                // Every non-MPSystems section of each file is passed to AddSection
                                // unchanged, in file order.
                                foreach (var item2 in item.Sections.Where(x => x.Name != "MPSystems"))
                                {
                                    topologyIniFile.AddSection(item2);
                                }
                            }

                            if (!string.IsNullOrEmpty(torneTecProgDataEnvVar))
                            {
                                // The TORNETEC_CONFIG value is treated as a folder, and
                                // Topology.inf is appended to it.
                                torneTecProgDataEnvVar = torneTecProgDataEnvVar + @"\Topology.inf";
                                MessageWrapper.Submit(new TopologyInfLocation(torneTecProgDataEnvVar));
                                topologyIniFile.Path = torneTecProgDataEnvVar;
                                // The same merged content goes to both TORNETEC_CONFIG and the
                                // ProgramData target when both exist.
                                IniFileWriter.Write(topologyIniFile, false);
                            }
                            if (!string.IsNullOrEmpty(wpdFolder))
                            {
                                MessageWrapper.Submit(new TopologyInfLocation(wpdFolder));
                                topologyIniFile.Path = wpdFolder;
                                IniFileWriter.Write(topologyIniFile, false);
                            }
                        }
                        catch (UnauthorizedAccessException)
                        {
                            // The reported path is always wpdFolder, even when the write to the
                            // TORNETEC_CONFIG location failed.
                            MessageWrapper.Submit(new ErrorUnauthorizedAccessDenied(wpdFolder));
                        }
                        catch (Exception)
                        {
                            // Any other failure gives a generic message. An exception in the first
                            // write also skips the ProgramData write, since both run in the same
                            // try block.
                            MessageWrapper.Submit(new ExceptionWhileWritingTopologyInf());
                        }
                    }
                    else
                    {
                        MessageWrapper.Submit(new WritingTopologyInfSkipped());
                    }
                    
                }
                if (multipleTopoLogiesErrorFound)
                {
                    // The final status reflects only whether every IMPConfiguration2 platform
                    // supplied a topology file; write outcomes are reported separately above.
                    MessageWrapper.Submit(new ErrorMultiTopologyChackFailed());
                }
                else
                {
                    MessageWrapper.Submit(new InfoMultiTopologyCheckSucceeded());
                }

            }
        }

        protected override int SubModuleNumber
        {
            // Same resource-based number as the other providers; non-numeric text makes int.Parse
            // throw.
            get { return int.Parse(Properties.Resources.IDS_SUBMODULENUMBER); }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

    }
}

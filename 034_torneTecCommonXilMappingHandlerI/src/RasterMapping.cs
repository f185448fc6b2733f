 using System;
 
 namespace torneTec.Common.XilMappingHandlerInterfaces
 {
     /// <summary>
     /// Structured representation of a RasterMapping element of the mapping file
     /// </summary>
     public class RasterMapping
     {
         #region Members
 
         /// <summary>
         /// Identfier of the port instance containing the raster
         /// </summary>
         public readonly string PortId;
 
         /// <summary>
         /// Raster name given by the framework
         /// </summary>
         public readonly string FrameworkRasterName;
 
         /// <summary>
         /// Raster name given by the test bench
         /// </summary>
         public readonly string TestbenchRasterName;
 
         #endregion
 
         #region Construction
 
         /// <summary>
         /// Creates a new instance of <see cref="RasterMapping"/> class
         /// </summary>
         /// <param name="frameworkRasterName">Raster name given by the framework</param>
         /// <param name="testbenchRasterName">Raster name given by the test bench</param>
         /// <param name="portId">Identfier of the port instance containing the raster</param>
         /// <exception cref="ArgumentNullException">Argument <paramref name="frameworkRasterName"/> must not be null</exception>
         /// <exception cref="ArgumentNullException">Argument <paramref name="testbenchRasterName"/> must not be null</exception>
         /// <exception cref="ArgumentNullException">Argument <paramref name="portId"/> must not be null</exception>
         public RasterMapping(string portId, string frameworkRasterName, string testbenchRasterName)
         {
             // Each of the three names must be non-empty. The checks run in parameter order, so
             // the first failing one names the exception.
             if (String.IsNullOrEmpty(portId))
             {
                 throw new ArgumentNullException("portId");
             }
             if (String.IsNullOrEmpty(frameworkRasterName))
             {
                 throw new ArgumentNullException("frameworkRasterName");
             }
             if (String.IsNullOrEmpty(testbenchRasterName))
             {
                 throw new ArgumentNullException("testbenchRasterName");
             }
 
             // Assignment happens only after all checks pass, so a constructed instance always
             // holds three non-empty strings.
             FrameworkRasterName = frameworkRasterName;
             TestbenchRasterName = testbenchRasterName;
             PortId = portId;
         }
 
         /// <summary>
         /// Hides default constructor
         /// </summary>
         private RasterMapping()
         {
             // Private, so outside code cannot create a mapping with null names. Only members of
             // this class can reach this constructor.
             PortId = null;
             FrameworkRasterName = null;
             TestbenchRasterName = null;
         }
 
         #endregion
     }
 }

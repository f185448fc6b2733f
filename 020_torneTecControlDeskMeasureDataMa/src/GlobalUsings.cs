// The loader was written for implicit usings (SDK ImplicitUsings), which net48 projects don't get.
global using System;
global using System.Collections.Generic;
global using System.IO;
global using System.Linq;

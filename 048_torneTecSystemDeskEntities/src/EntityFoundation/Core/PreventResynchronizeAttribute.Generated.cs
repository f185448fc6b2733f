using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{

	/// <summary>
	///		<i>Represents [PreventResynchronize].</i>
	/// </summary>
	/// <remarks>
	///  Created with HelpStringTemplate_csharp.st by A2L CODE GENERATOR V3.0
	/// </remarks>
	[AttributeUsage(AttributeTargets.Field)]
	public class PreventResynchronizeAttribute : Attribute
	{
		/// <summary>
		///		Initializes a new instance of the PreventResynchronizeAttribute class.
		///	</summary>
		/// <seealso cref="PreventResynchronizeAttribute"/>
		public PreventResynchronizeAttribute()
		{
			
		}

	}

}

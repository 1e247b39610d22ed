using System;
using System.Linq;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>Provides helper methods for processing exceptions.</summary>
	internal static class ExceptionHelper {

		/// <summary>
		/// Returns a value indicating whether the specified <see cref="Exception"/> is one which should never be swallowed
		/// because it indicates a serious problem which the framework can't appropriately recover from.
		/// </summary>
		/// <param name="ex">The <see cref="Exception"/> to analyze.</param>
		/// <returns>
		/// <c>true</c> if the specified exception should never be swallowed; otherwise, <c>false</c>.
		/// </returns>
		public static bool IsCriticalException(Exception ex) {
			return(ex is System.Threading.ThreadAbortException) || 
						(ex is System.AppDomainUnloadedException) || 
						(ex is System.CannotUnloadAppDomainException) || 
						(ex is System.BadImageFormatException) || 
						(ex is System.InvalidProgramException) || 
						(ex is System.OutOfMemoryException) || 
						(ex is System.ExecutionEngineException);
		}
	}
}

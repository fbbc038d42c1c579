using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using iCareCore.Message;
using GalvoZa.iCare.Documentation.Help;
using GalvoZa.iCare.Documentation.Glossaries;

namespace GalvoZa.iCare.Documentation
{
	/// <summary>
	/// Handles display of help and gossaries related to iCare master Gui
	/// </summary>
	public static class DocumentationService
	{
		/// <summary>
		/// Cache of implemented documentation (glossaries and help files), which may
		/// adhere to a "unique title" style which facilitates multiple documentation 
		/// items of the same base type on demand.
		/// </summary>
		private static List<IDocumentation> _docCache = new List<IDocumentation>();

		/// <summary>
		/// Displays the documentation associated with the indicated type; this must be a class type implementing the
		/// interface <see cref="IDocumentation"/>
		/// </summary>
		/// <param name="T">Type containing the documentation</param>
		/// <param name="owner">[Optional] Window which shall own this documentation popup; specifically, this
		/// will be the dialog parent.</param>
		public static void ShowDocumentation(Type T, IWin32Window owner = null)
		{
			try
			{
				_showDocumentationInternal(_retrieve(T), owner);
			}
			catch (Exception ex)
			{
				// Errors are shown rather than rethrown; with no owner, the main window is the
				// dialog parent.
				MessageService.ErrorMessage(ex, $"Documentation error: {T.Name}", owner ?? iCareDocumentManager.DiCareMain);
			}
		}

		/// <summary>
		/// Displays the documentation associated with the indicated type; this must be a class type implementing the
		/// interface <see cref="IDocumentation"/>
		/// </summary>
		/// <typeparam name="T">Type containing the documentation</typeparam>
		/// <param name="owner">[Optional] Window which shall own this documentation popup; specifically, this
		/// will be the dialog parent.</param>
		public static void ShowDocumentation<T> (IWin32Window owner = null)
			where T: IDocumentation
		{
			try
			{
				_showDocumentationInternal ( _retrieve<T> (), owner );
			}
			catch ( Exception ex )
			{
				MessageService.ErrorMessage ( ex, $"Glossary error: {typeof ( T ).Name}", owner ?? iCareDocumentManager.DiCareMain );
			}
		}

		/// <summary>
		/// Displays the help file associated with the indicated type; attempts to jump to this given topic (if the underlying help file supports it).
		/// </summary>
		/// <param name="T">Type containing the documentation</param>
		/// <param name="topic">Topic to which the handler will attempt to link within the helpfile</param>
		/// <param name="owner">[Optional] Window which shall own this documentation popup; specifically, this
		/// will be the dialog parent.</param>
		public static void ShowDocumentationTopic(Type T, string topic, IWin32Window owner = null)
		{
			try
			{
				// Only IHelpFile types can take a topic; a glossary type gets an error message
				// instead.
				if (_retrieve(T) is IHelpFile helpfile)
					_showHelpFile(helpfile, owner, topic);
				else
					MessageService.ErrorMessage($"Unable to show documentation '{T.Name}' for topic '{topic}' -- Implementation is not an {nameof(IHelpFile)}");
			}
			catch (Exception ex)
			{
				MessageService.ErrorMessage(ex, $"Documentation error: {T.Name}", owner ?? iCareDocumentManager.DiCareMain);
			}
		}

		/// <summary>
		/// Displays the help file associated with the indicated type; attempts to jump to this given topic (if the underlying help file supports it).
		/// </summary>
		/// <typeparam name="T">Type containing the documentation</typeparam>
		/// <param name="topic">Topic to which the handler will attempt to link within the helpfile</param>
		/// <param name="owner">[Optional] Window which shall own this documentation popup; specifically, this
		/// will be the dialog parent.</param>
		public static void ShowDocumentationTopic <T> (string topic, IWin32Window owner = null)
			where T : IHelpFile
			=> ShowDocumentationTopic ( typeof ( T ), topic, owner );

		/// <summary>
		/// Displays a specific dynamic iteration of glossary documentation specific to the
		/// provided instance ID; this method assumes the type extends <see cref="NamedDocumentBase"/> 
		/// and therefore supports <see cref="IDocumentation.Title"/> instance-driven string values
		/// (which may be assigned a value to offer separation between the styled named). 	
		/// </summary>
		/// <typeparam name="T">Type containing the documentation</typeparam>
		/// <param name="variantUID">UID such that stored textual documentation implementors
		/// can identify and return the correct document for this case</param>
		/// <param name="owner">[Optional] Window which shall own this documentation popup; specifically, this
		/// will be the dialog parent.</param>
		public static void ShowDocumentationVariant<T>(string variantUID, IWin32Window owner = null)
			where T: NamedDocumentBase
		{
			try
			{
				// Each variantUID has its own cached instance of T, created through the (string)
				// constructor.
				_showDocumentationInternal(_retrieve(typeof(T), variantUID), owner);
			}
			catch (Exception ex)
			{
				MessageService.ErrorMessage(ex, $"Glossary error: {typeof(T).Name}", owner ?? iCareDocumentManager.DiCareMain);
			}
		}

		/// <summary>
		/// Informal contract enforecements
		/// </summary>
		/// <param name="T">Type to check for eligibility</param>
		/// <param name="uniqueTitle">Unique title to ensure a <code>NamedDocumentBase</code> offers the ability to distinguish different
		/// instances of otherwise common-type documentation approaches in the current system memory.</param>
		private static void _assertCanRetrieve(Type T, string uniqueTitle)
		{
			if (!typeof(IDocumentation).IsAssignableFrom(T))
				throw new System.InvalidOperationException("Can only retrieve documentation from classes implementing IDocumentation.");
			// A unique title only makes sense for NamedDocumentBase types, which construct from a
			// title string.
			if (uniqueTitle != null && !typeof(NamedDocumentBase).IsAssignableFrom(T))
				throw new System.InvalidOperationException($"Unique name '{uniqueTitle}' specified for document of type which does not extend {nameof(NamedDocumentBase)}");
		}

		/// <summary>
		/// Retrieves a singleton instance of type <typeparamref name="T"/> cached for the duration of the
		/// application's lifetime.
		/// </summary>
		/// <typeparam name="T">Implemented type satisfying interface <typeparamref name="T"/></typeparam>
		/// <param name="uniqueTitle">[Optional] Unique title to ensure a <code>NamedDocumentBase</code> offers the ability to distinguish different
		/// instances of otherwise common-type documentation approaches in the current system memory.</param>
		/// <returns>Discovered instance of type <typeparamref name="T"/> as implemented within iCare</returns>
		private static IDocumentation _retrieve<T> ( string uniqueTitle = null )
			where T : IDocumentation
			=> _retrieve (typeof(T), uniqueTitle);

		/// <summary>
		/// Retrieves a singleton instance of type <paramref name="T"/> cached for the duration of the
		/// application's lifetime.
		/// </summary>
		/// <param name="T">Implemented type satisfying interface <see cref="IDocumentation"/></param>
		/// <param name="uniqueTitle">[Optional] Unique title to ensure a <code>NamedDocumentBase</code> offers the ability to distinguish different
		/// instances of otherwise common-type documentation approaches in the current system memory.</param>
		/// <returns>Discovered instance of type <paramref name="T"/> as implemented within iCare</returns>
		private static IDocumentation _retrieve(Type T, string uniqueTitle = null)
		{
			_assertCanRetrieve(T, uniqueTitle);
			// Matching is on the exact runtime type, so subclasses are cached apart from their
			// base type.
			var cached = _docCache
				.Where(x => x.GetType() == T)
				.ToArray();

			// Handle title-less requests right off...
			if (uniqueTitle == null)
			{
				// Without a title, the first cached instance of the type is returned, whatever its
				// Title is.
				if (cached.Length != 0) return cached[0];
				// A type with no public parameterless constructor makes GetConstructor return
				// null, and Invoke then throws into the caller's catch.
				var item = (IDocumentation)T.GetConstructor(new Type[0]).Invoke(null);
				_docCache.Add(item);
				return item;
			}

			// Handle matches within current scope...
			var uniqueMatch = cached.FirstOrDefault(x => x.Title == uniqueTitle);
			if (uniqueMatch != null) return uniqueMatch;

			// Provision additional object...
			var ctor = T.GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, new Type[] { typeof(string) }, null) ??
				throw new Exception($"Cannot construct documentation of type {T.FullName}: Class does have a (string uniqueTitle) constructor");
			// The new instance stays in the cache for the life of the process; nothing removes
			// entries.
			var unique = (IDocumentation)ctor.Invoke(new object[] { uniqueTitle });
			_docCache.Add(unique);
			return unique;
		}

		/// <summary>
		/// Common pathway shared by Glossaries and Help Files alike; determines the approach to follow
		/// given the provided object instance.
		/// </summary>
		/// <param name="documentation">Referenced documentation type, assuming an interface accomplishing <see cref="IDocumentation"/></param>
		/// <param name="owner">[Optional] Owner instance</param>
		private static void _showDocumentationInternal(IDocumentation documentation, IWin32Window owner)
		{
			// Show any implemented Help Files...
			if (documentation is IHelpFile help)
			{
				// Help files are checked first, so a type that implements both interfaces opens as
				// help.
				_showHelpFile(help, owner);
				return;
			}

			// Show any implemented Text Files...
			if (documentation is ITextDocumentation glossary)
			{
				_showGlossary(glossary, owner);
				return;
			}

			// Show a clarifying message...
			MessageService.ErrorMessage($"Unable to show documentation: unimplemented type '{documentation.GetType().FullName}'", "Unimplemented documentation type", owner);
		}

		/// <summary>
		/// Displays the glossary content in a new non-modal document window using <code>DTextView</code>
		/// </summary>
		/// <param name="glossary">Glossary instance to show</param>
		/// <param name="owner">[Optional] Owning window</param>
		private static void _showGlossary (ITextDocumentation glossary, IWin32Window owner)
		{
			var title = $"RPMS iCare - {glossary.Title}";
			// An open window with this title is brought forward instead of opening another; its
			// registered name carries the "GLO" prefix.
			if ( iCareDocumentManager.Current.CheckGlossaryViewRegistered ( title ) )
				iCareDocumentManager.Current.OpenFromWindowList ( $"GLO{title}" );
			else
			{
				Cursor.Current = Cursors.WaitCursor;

				// Show new window...
				var window = new DTextView ( title, glossary.GetText (), glossary.IsRichText ) { Height = 500 };
				// This overrides the Height of 500 set in the initializer, so windows open 600
				// high.
				window.Height = 600;
				if ( owner != null )
					window.CenterToParentOnLoad ();
				// StartPosition is CenterScreen even when an owner is given; CenterToParentOnLoad
				// is set up just before.
				window.StartPosition = FormStartPosition.CenterScreen;
				Cursor.Current = Cursors.Default;

				iCareDocumentManager.Current.RegisterGlossaryView ( window );
				window.Show ( owner );
			}
		}

		/// <summary>
		/// Displays the HelpFile (.CHM) through the Windows help viewer, using <paramref name="owner"/> as parent when it is a control.
		/// </summary>
		/// <param name="glossary">Help file instance</param>
		/// <param name="owner">[Optional] Parent window reference</param>
		/// <param name="topicOverride">[Optional] Specified topic to override the default topic in the items file.</param>
		private static void _showHelpFile(IHelpFile glossary, IWin32Window owner, string topicOverride = null)
		{
			// A non-Control owner becomes null, so the viewer has no parent. A relative .chm name
			// is resolved by the help system.
			System.Windows.Forms.Help.ShowHelp( owner as Control, glossary.HelpFile, topicOverride ?? glossary.DefaultTopic);
		}

	}
}

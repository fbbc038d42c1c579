namespace GalvoZa.iCare.PanelDef
{
   using System;
   using System.Data;
   using System.Collections.Generic;

   /// <summary>
   /// Class used to hold a list of panel filters for a panel.
   /// </summary>
   public class PnlFilters : List<PnlFilter>, ICloneable
   {
      /// <summary>
      /// Default constructor
      /// </summary>
      public PnlFilters()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="ParentPanel"></param>
      public PnlFilters(PnlDocument ParentPanel)
      {
         // Load and Save read Owner and PanelIEN from this document, so it must be set before
         // either is called.
         ParentPanelDoc = ParentPanel;
      }

      /// <summary>
      /// This Value will be used when we save or load the object 
      /// to know which DUZ and PanelIEN to use.
      /// The Parent Panel should be set before calling 
      /// this.Load() 
      /// </summary>
      public PnlDocument ParentPanelDoc { get; set; }


      /// <summary>
      /// Build a delimited string to pass to server.
      /// </summary>
      /// <returns>
      /// Filters separated by \u001C, each as Name=values with the values separated by \u001D
      /// </returns>
      public string BuildRPCString()
      {
         string rReturn = string.Empty;
         for (int i = 0; i < this.Count; i++)
         {
            // The record separator goes only between filters, so one filter gives "Name=a" plus
            // the values and an empty list gives an empty string.
            rReturn += i == 0 ? string.Empty : "\u001C";
            rReturn += this[i].FilterName + "=";
            string strPNList = String.Join( "\u001D", this[i].FilterValues );
            rReturn += strPNList;
         }
         return rReturn;
      }


      /// <summary>
      ///  Shortcut to adding PnlFilter object using parameter list
      /// instead of an array.
      /// </summary>
      /// <param name="filterName"> "Rid" </param>
      /// <param name="values"></param>
      /// <returns> PnlFilter object</returns>
      public PnlFilter AddNew( string filterName, params string[] values )
      {
         // The params array is handed to the new filter as it is, and a duplicate name is added as
         // a second entry rather than merged.
         PnlFilter pNew = new PnlFilter( filterName, values );
         this.Add( pNew );
         return pNew;
      }


      /// <summary>
      /// Find the Filername in the object and return it.
      /// If it is not in the collection, a new empty filter with that name is added and returned.
      /// </summary>
      /// <param name="filterName">value to search for </param>
      /// <returns> the found or newly added PnlFilter object </returns>
      public PnlFilter FindOrAdd( string filterName )
      {
         for ( int i = 0; i < this.Count; ++i )
         {
            // Names are compared exactly with ==, so matching is case-sensitive.
            if ( this[ i ].FilterName == filterName )
               return this[ i ];
         }
         // A missing filter is added with an empty value array, so callers always get a non-null
         // filter that is already in the list.
         PnlFilter pNew = new PnlFilter( filterName, new string[ 0 ] );
         this.Add( pNew );
         return pNew;
      }


      /// <summary>
      /// Call the server for a Panel Filter Record
      /// </summary>
      public void Load()
      {
         //Run code only if we have a valid parent panel ien and ownerDuz.
         if (ParentPanelDoc.Owner.ToString() != string.Empty && ParentPanelDoc.PanelIEN.ToString() != string.Empty)
         {
            // The remote call text is the call name, owner and panel IEN joined by carets, in that
            // order.
            string RPCstring = "BQI GET PANEL FILTERS^" + ParentPanelDoc.Owner.ToString() + "^" + ParentPanelDoc.PanelIEN.ToString();
            using (DataTable dt = iCareDocumentManager.Current.RPMSDataTable(RPCstring, "PanelFilters"))
            {
               // Only a single-row result is parsed, and zero or several rows leave the list
               // unchanged.
               if (dt.Rows.Count == 1)
               {
                  string RPCString = iCareUtilities.RowToValStr(dt.Rows[0], "FILTERS");
                  // The parsed filters replace those in the list, so a panel loaded again (as after
                  // a save) does not hold each filter twice.
                  this.Clear();
                  this.ParseRPCString(RPCString);
               }
            }
         }
      }


      /// <summary>
      /// Takes in a string with  Filter Parameters and adds PnlFilter objects accordingly
      /// </summary>
      /// <param name="strRPCString"> Delimited string of Name=values filter entries</param>
      public void ParseRPCString(string strRPCString)
      {
         string[] chrFilters = iCareUtilities.ParseRPCstring(strRPCString);
         foreach (string chrFilter in chrFilters)
         {
            int iLeft = chrFilter.IndexOf( "=" );

            // A chunk with no "=" or with "=" at the start has no usable name and is skipped.
            if ( iLeft > 0 )
            {
               string key = chrFilter.Substring( 0, iLeft );
               // Everything after the first "=" is the value text, so a value may itself contain
               // "=".
               string[] strPnlFilterValues = iCareUtilities.ParseRPCmultiple( chrFilter.Substring( iLeft + 1, chrFilter.Length - iLeft - 1 ) );

               this.Add(new PnlFilter(key, strPnlFilterValues));
            }
         }
      }

      /// <summary>
      /// Saves the panel filters to the server using BuildRPCString.
      /// </summary>
      public void Save()
      {
         //Run code only if we have a valid parent panel ien and ownerDuz.
         if (ParentPanelDoc.Owner.ToString() != string.Empty && ParentPanelDoc.PanelIEN.ToString() != string.Empty)
         {
            // The filter string is appended as the fourth caret piece, after owner and panel IEN.
            String RPCstring = "BQI SET PANEL FILTERS^" + ParentPanelDoc.Owner.ToString() + "^" + ParentPanelDoc.PanelIEN.ToString() + "^" + BuildRPCString();
            // The result table is disposed at once because the save call returns nothing that is
            // used here.
            using (iCareDocumentManager.Current.RPMSDataTable(RPCstring, "PanelFilters"))
            {
            }
         }
      }

      /// <summary>
      /// Passes back the first Filer in the collection with FilterName strPnlFilterName
      /// If not in the collection returns null;
      /// </summary>
      /// <param name="strPnlFilterName"></param>
      /// <returns></returns>
      public PnlFilter this[ string strPnlFilterName ]
      {
         get
         {
            for ( int i = 0; i < this.Count; i++ )
            {
               // Only the first filter with a matching name is returned when several share it.
               if ( this[ i ].FilterName == strPnlFilterName )
                  return this[ i ];
            }
            return null;
         }
      }


      /// <summary>
      /// Creates a copy of this filter list with cloned filters.
      /// </summary>
      /// <returns></returns>
      public object Clone()
      {
         //Keep the Parent Doc Reference.
         PnlFilters pfObj = new PnlFilters();
         // The parent document is shared by reference and is not copied, while each filter is
         // cloned on its own.
         pfObj.ParentPanelDoc = ParentPanelDoc;

         // Loop through each filter and attach a clone of it to our object
         foreach ( PnlFilter pflt in this )
         { pfObj.Add( ( PnlFilter ) pflt.Clone() ); }
         return pfObj;
      }
   }
}

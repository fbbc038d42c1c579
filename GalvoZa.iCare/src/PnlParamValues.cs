using System;
using System.Collections;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare
{
	/** This class handles all of the parameters values set for the parameters associated with a panel. 
	 * This class inherits from the Collection Base class and has the methods and properties defined within the Collection Base 
	 * class pre-defined. The only items that are overriden are the Add, Remove, Contains and Item properties.
	 */
	public class PnlParamValues : System.Collections.CollectionBase, ICloneable
	{
		#region Class Constructors

		public PnlParamValues() 
		{}

		#endregion Class Constructors
		
		#region Class Methods

		/** This method will return an array of type string that contains the values assigned to the parameters associated with this panel. */
		public string[] Values
		{
			// Returns a new array, so edits to it do not reach the collection. Every stored item
			// must be a string for the cast to succeed.
			get
			{
				return (string[])InnerList.ToArray(typeof(string));
			}
		}

		/** Special method to add a new panel parameter value to this object.
		 */
		public void Add(string newPnlParamValue)
		{
			// 1. Call Add method of base class CollectionBase.
			this.List.Add(newPnlParamValue);
		}

		/** Special method to check whether a parameter value is held by this object. 
		 * The method will return True or False based upon whether the value was found.
		 */
		public bool Contains(string PnlParamValueCheck)
		{
			// 1. Call Contains method of base class CollectionBase.
			return this.List.Contains(PnlParamValueCheck);
		}

		/** Special method to delete a parameter value from this object. 
		 */
		public void Remove(string delPnlParamValue)
		{
			// 1. Call Remove method.
			this.List.Remove(delPnlParamValue);
		}

		#endregion Class Methods

		#region Class Object Properties

		/** This property is a custom type indexer class used to return a specified panel parameter value within this collection. */
		public string this[int PnlParamIndex]
		{
			get
			{
				return (string)(this.List[PnlParamIndex]);
			}
			set
			{
				this.List[PnlParamIndex] = value;
			}
		}

		#endregion Class Object Properties

		#region Implement ICloneable Members

		/** This method will clone this class object and its items. */
		public object Clone()
		{
			// Strings are immutable, so copying the references yields an independent collection in
			// the same order, duplicates included.
			PnlParamValues clsPnlParamValue = new PnlParamValues();
			foreach (string clPanelParameters in this)
			{
				clsPnlParamValue.Add(clPanelParameters);
			}
			return clsPnlParamValue;
		}

		#endregion Implement ICloneable Members
	}
}

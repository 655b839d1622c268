/*
 * Builds, on the first request, one description of the READINGREVIEWSETUP table and its columns,
 * then hands that same cached object to every later caller. GetSchemaTable fills a local
 * SchemaTable with table-level settings and adds one SchemaColumn per column. Each column is
 * linked back to the table and keyed by its name, and only the columns that need them get
 * foreign-key or primary-key details. The result is stored in the static m_SchemaTable as the last
 * step, under double-checked locking on m_SchemaTableSync, and each call returns the cached table
 * through its out parameter with a Success result.
 */
#pragma warning disable 1591

namespace Welririx.MeterManagement.Water
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Diagnostics.CodeAnalysis;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Logging;
	using Welririx.Core.Business;
	
	/// <summary>
	/// An object representation of the 'READINGREVIEWSETUP' table [Owner: MeterManagement_Water].
	/// </summary>
	public abstract partial class ReadingReviewSetupBase : Welririx.Core.Business.Component, IReadingReviewSetupBase
	{
		
		#region Schema Specification
		/// <summary>
		/// This returns the <see cref="SchemaTable"/> object for this class.
		/// </summary>
		/// <param name="oTable">[OUT] An object representation of the schema table.</param>
		/// <returns><see cref="Result"/> object indicating success or failure of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		    // r is never reassigned below, so every call that returns normally reports Success; a
		    // failure while building the table can only leave this method as an exception, never
		    // through this value.
		    var r = Result.Success;
			
			// Fast path: once m_SchemaTable is set, later calls skip the lock and go straight to
			// handing out the cached table. Because the method is static, the fields it uses are
			// static too, so the cache is shared by every caller rather than held per instance.
			if (m_SchemaTable == null)
			{
				// The lock on m_SchemaTableSync lets only one thread at a time run the first-time
				// construction; threads arriving meanwhile wait here.
				lock (m_SchemaTableSync)
				{
					// Second check inside the lock: a thread that waited while another built the
					// table finds the field already set and skips building. Without this check
					// each waiting thread would build and assign its own table in turn, replacing
					// the one earlier callers received.
					if (m_SchemaTable == null)
					{
						// The table is built in this local so m_SchemaTable stays null until every
						// column is in place. If any step below throws, the field is left unset
						// and the next call starts the whole build again from scratch.
						SchemaTable t;
						
						#region Generated Schema for "READINGREVIEWSETUP"
						// t must exist before the first column is created, because every column's
						// ParentObject is set to it; the table-level properties that follow could
						// be set in any order among themselves.
						t = new SchemaTable();
						// Name and Owner give the table's physical name and owner, and CommonID is
						// the mixed-case identifier used alongside them; each column below repeats
						// this pairing with its own Name and CommonID, so a lookup must use the
						// form the calling code expects.
						t.Name = @"READINGREVIEWSETUP";
						t.Owner = @"MeterManagement_Water";
						t.CommonID = @"ReadingReviewSetup";
						// ProductFamily matches the namespace after the leading Welririx segment;
						// the FKey values further down use the same dotted family prefix for other
						// tables, such as CRM and AssetManagement.Water.
						t.ProductFamily = @"MeterManagement.Water";
						t.HasNullRec = true;
						// Moniker is the namespace joined with the table's CommonID:
						// Welririx.MeterManagement.Water plus ReadingReviewSetup gives this exact
						// string, so renaming either part means updating this literal by hand.
						t.Moniker = @"Welririx.MeterManagement.Water.ReadingReviewSetup";
						t.TableType = TableType.Normal;
						
						// Column: ADDBY
						SchemaColumn oADDBYCol;
						// Every column follows the same steps: create the SchemaColumn; set Name,
						// CommonID, the DataType code, ParentObject, Length, both search orders,
						// DefaultValue and HasCheckConstraint; then add it to t.Columns under a
						// key equal to its Name. Renaming a column therefore means changing both
						// the Name assignment and the Add key.
						oADDBYCol = new SchemaColumn();
						oADDBYCol.Name = @"ADDBY";
						oADDBYCol.CommonID = @"AddedBy";
						oADDBYCol.DataType = @"V";
						// ParentObject gives each column a back reference to the table that owns
						// it; it is set before the column is added, so code walking from a column
						// to its table can do so as soon as the column is in the collection.
						oADDBYCol.ParentObject = t;
						// Every column with DataType V has a non-zero Length, and every other
						// column uses 0: 30 here and on MODBY, 10 on CNCLREREADRESCODE and
						// METERTYPE, 1 on MARKREREAD and PRESELECTACCTFORBILL, and 2000 on
						// COMMENTS_SEARCH.
						oADDBYCol.Length = (short)30;
						// UseSearchOrder and ShowSearchOrder are 0 on every column except
						// METERTYPE, where both are 1.
						oADDBYCol.UseSearchOrder = (short)0;
						oADDBYCol.ShowSearchOrder = (short)0;
						oADDBYCol.DefaultValue = @"";
						oADDBYCol.HasCheckConstraint = false;
						// The key passed to Add repeats the Name string exactly; code that finds a
						// column by key relies on the two staying identical.
						t.Columns.Add(@"ADDBY", oADDBYCol);
						
						// Column: ADDDTTM
						SchemaColumn oADDDTTMCol;
						oADDDTTMCol = new SchemaColumn();
						oADDDTTMCol.Name = @"ADDDTTM";
						oADDDTTMCol.CommonID = @"AddedDateTime";
						oADDDTTMCol.DataType = @"T";
						oADDDTTMCol.ParentObject = t;
						oADDDTTMCol.Length = (short)0;
						oADDDTTMCol.UseSearchOrder = (short)0;
						oADDDTTMCol.ShowSearchOrder = (short)0;
						// ADDDTTM is the only column whose DefaultValue is an SQL function call
						// rather than a literal; the text GETDATE() is stored as written and is
						// not evaluated by this method.
						oADDDTTMCol.DefaultValue = @"GETDATE()";
						oADDDTTMCol.HasCheckConstraint = false;
						t.Columns.Add(@"ADDDTTM", oADDDTTMCol);
						
						// Column: CNCLREREADRESCODE
						SchemaColumn oCNCLREREADRESCODECol;
						oCNCLREREADRESCODECol = new SchemaColumn();
						oCNCLREREADRESCODECol.Name = @"CNCLREREADRESCODE";
						oCNCLREREADRESCODECol.CommonID = @"CancelRereadResolutionCode";
						oCNCLREREADRESCODECol.DataType = @"V";
						oCNCLREREADRESCODECol.ParentObject = t;
						oCNCLREREADRESCODECol.Length = (short)10;
						oCNCLREREADRESCODECol.UseSearchOrder = (short)0;
						oCNCLREREADRESCODECol.ShowSearchOrder = (short)0;
						// The default is a single space, one character, which fits within the
						// Length of 10 set above; METERTYPE uses the same one-space default with
						// the same length.
						oCNCLREREADRESCODECol.DefaultValue = @" ";
						oCNCLREREADRESCODECol.HasCheckConstraint = false;
						// Foreign-key columns carry three extra settings. FKey names the target as
						// an owner-qualified physical table, FKeyAsCommonID names the same target
						// by common ID, and FKeyColName gives the referenced column. Here
						// CNCLREREADRESCODE points at CODE in CRM.CRMRESOLUTION.
						oCNCLREREADRESCODECol.FKey = @"CRM.CRMRESOLUTION";
						oCNCLREREADRESCODECol.FKeyAsCommonID = @"CRM.CRMResolution";
						oCNCLREREADRESCODECol.FKeyColName = @"CODE";
						t.Columns.Add(@"CNCLREREADRESCODE", oCNCLREREADRESCODECol);
						
						// Column: COMMENTS
						SchemaColumn oCOMMENTSCol;
						oCOMMENTSCol = new SchemaColumn();
						oCOMMENTSCol.Name = @"COMMENTS";
						oCOMMENTSCol.CommonID = @"Comments";
						// COMMENTS uses DataType L with Length 0, while COMMENTS_SEARCH, added
						// next, is a separate V column of Length 2000; they are independent
						// entries, and nothing in this method copies one into the other.
						oCOMMENTSCol.DataType = @"L";
						oCOMMENTSCol.ParentObject = t;
						oCOMMENTSCol.Length = (short)0;
						oCOMMENTSCol.UseSearchOrder = (short)0;
						oCOMMENTSCol.ShowSearchOrder = (short)0;
						oCOMMENTSCol.DefaultValue = @"";
						oCOMMENTSCol.HasCheckConstraint = false;
						t.Columns.Add(@"COMMENTS", oCOMMENTSCol);
						
						// Column: COMMENTS_SEARCH
						SchemaColumn oCOMMENTS_SEARCHCol;
						oCOMMENTS_SEARCHCol = new SchemaColumn();
						oCOMMENTS_SEARCHCol.Name = @"COMMENTS_SEARCH";
						oCOMMENTS_SEARCHCol.CommonID = @"";
						oCOMMENTS_SEARCHCol.DataType = @"V";
						oCOMMENTS_SEARCHCol.ParentObject = t;
						oCOMMENTS_SEARCHCol.Length = (short)2000;
						oCOMMENTS_SEARCHCol.UseSearchOrder = (short)0;
						oCOMMENTS_SEARCHCol.ShowSearchOrder = (short)0;
						oCOMMENTS_SEARCHCol.DefaultValue = @"";
						oCOMMENTS_SEARCHCol.HasCheckConstraint = false;
						t.Columns.Add(@"COMMENTS_SEARCH", oCOMMENTS_SEARCHCol);
						
						// Column: DAYSFORCURRD
						SchemaColumn oDAYSFORCURRDCol;
						oDAYSFORCURRDCol = new SchemaColumn();
						oDAYSFORCURRDCol.Name = @"DAYSFORCURRD";
						oDAYSFORCURRDCol.CommonID = @"DaysBackForCurrentReading";
						// DAYSFORCURRD, ESTBKG and ESTTXT stand alone; they are not part of the
						// repeating HI, LO, NEGUSG, NOACCT, NORD and NOUSG groups that follow.
						oDAYSFORCURRDCol.DataType = @"I";
						oDAYSFORCURRDCol.ParentObject = t;
						oDAYSFORCURRDCol.Length = (short)0;
						oDAYSFORCURRDCol.UseSearchOrder = (short)0;
						oDAYSFORCURRDCol.ShowSearchOrder = (short)0;
						oDAYSFORCURRDCol.DefaultValue = @"";
						oDAYSFORCURRDCol.HasCheckConstraint = false;
						t.Columns.Add(@"DAYSFORCURRD", oDAYSFORCURRDCol);
						
						// Column: ESTBKG
						SchemaColumn oESTBKGCol;
						oESTBKGCol = new SchemaColumn();
						oESTBKGCol.Name = @"ESTBKG";
						oESTBKGCol.CommonID = @"EstimatedBackground";
						oESTBKGCol.DataType = @"I";
						oESTBKGCol.ParentObject = t;
						oESTBKGCol.Length = (short)0;
						oESTBKGCol.UseSearchOrder = (short)0;
						oESTBKGCol.ShowSearchOrder = (short)0;
						oESTBKGCol.DefaultValue = @"";
						oESTBKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"ESTBKG", oESTBKGCol);
						
						// Column: ESTTXT
						SchemaColumn oESTTXTCol;
						oESTTXTCol = new SchemaColumn();
						oESTTXTCol.Name = @"ESTTXT";
						oESTTXTCol.CommonID = @"EstimatedText";
						oESTTXTCol.DataType = @"I";
						oESTTXTCol.ParentObject = t;
						oESTTXTCol.Length = (short)0;
						oESTTXTCol.UseSearchOrder = (short)0;
						oESTTXTCol.ShowSearchOrder = (short)0;
						// ESTTXT defaults to the text 1, matching the TXT columns of the HI, LO
						// and NOACCT groups; NEGUSGTXT and NOUSGTXT do not use that default.
						oESTTXTCol.DefaultValue = @"1";
						oESTTXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"ESTTXT", oESTTXTCol);
						
						// Column: HI1DEFACTION
						SchemaColumn oHI1DEFACTIONCol;
						// The HI1, HI2, HI3, LO1, LO2 and LO3 groups each add five columns with
						// the suffixes BKG, DEFACTION, PCT, PROCESS and TXT. NEGUSG, NOACCT and
						// NOUSG add the same set without PCT, and NORD adds only BKG and
						// DEFACTION. The order within a group varies: HI1 starts with DEFACTION,
						// while HI2 starts with BKG.
						oHI1DEFACTIONCol = new SchemaColumn();
						oHI1DEFACTIONCol.Name = @"HI1DEFACTION";
						oHI1DEFACTIONCol.CommonID = @"Hi1DefaultAction";
						oHI1DEFACTIONCol.DataType = @"S";
						oHI1DEFACTIONCol.ParentObject = t;
						oHI1DEFACTIONCol.Length = (short)0;
						oHI1DEFACTIONCol.UseSearchOrder = (short)0;
						oHI1DEFACTIONCol.ShowSearchOrder = (short)0;
						// Each DEFACTION column defaults to the text 0; the value is kept only as
						// a string here and is not checked against any list.
						oHI1DEFACTIONCol.DefaultValue = @"0";
						// HasCheckConstraint is true on every DEFACTION and PROCESS column, on
						// NORMALPROCESS, and on the one-character flags MARKREREAD and
						// PRESELECTACCTFORBILL; every other column sets it to false. Only the flag
						// is recorded, not the constraint's condition.
						oHI1DEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"HI1DEFACTION", oHI1DEFACTIONCol);
						
						// Column: HI1BKG
						SchemaColumn oHI1BKGCol;
						oHI1BKGCol = new SchemaColumn();
						oHI1BKGCol.Name = @"HI1BKG";
						oHI1BKGCol.CommonID = @"High1Background";
						oHI1BKGCol.DataType = @"I";
						oHI1BKGCol.ParentObject = t;
						oHI1BKGCol.Length = (short)0;
						oHI1BKGCol.UseSearchOrder = (short)0;
						oHI1BKGCol.ShowSearchOrder = (short)0;
						oHI1BKGCol.DefaultValue = @"";
						oHI1BKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI1BKG", oHI1BKGCol);
						
						// Column: HI1PCT
						SchemaColumn oHI1PCTCol;
						oHI1PCTCol = new SchemaColumn();
						oHI1PCTCol.Name = @"HI1PCT";
						oHI1PCTCol.CommonID = @"High1Percentage";
						oHI1PCTCol.DataType = @"I";
						oHI1PCTCol.ParentObject = t;
						oHI1PCTCol.Length = (short)0;
						oHI1PCTCol.UseSearchOrder = (short)0;
						oHI1PCTCol.ShowSearchOrder = (short)0;
						oHI1PCTCol.DefaultValue = @"";
						oHI1PCTCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI1PCT", oHI1PCTCol);
						
						// Column: HI1PROCESS
						SchemaColumn oHI1PROCESSCol;
						oHI1PROCESSCol = new SchemaColumn();
						oHI1PROCESSCol.Name = @"HI1PROCESS";
						oHI1PROCESSCol.CommonID = @"High1Process";
						// PROCESS columns share the DataType code S with the DEFACTION columns,
						// while the BKG, PCT and TXT columns of every group use I.
						oHI1PROCESSCol.DataType = @"S";
						oHI1PROCESSCol.ParentObject = t;
						oHI1PROCESSCol.Length = (short)0;
						oHI1PROCESSCol.UseSearchOrder = (short)0;
						oHI1PROCESSCol.ShowSearchOrder = (short)0;
						oHI1PROCESSCol.DefaultValue = @"";
						oHI1PROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"HI1PROCESS", oHI1PROCESSCol);
						
						// Column: HI1TXT
						SchemaColumn oHI1TXTCol;
						oHI1TXTCol = new SchemaColumn();
						oHI1TXTCol.Name = @"HI1TXT";
						oHI1TXTCol.CommonID = @"High1Text";
						oHI1TXTCol.DataType = @"I";
						oHI1TXTCol.ParentObject = t;
						oHI1TXTCol.Length = (short)0;
						oHI1TXTCol.UseSearchOrder = (short)0;
						oHI1TXTCol.ShowSearchOrder = (short)0;
						oHI1TXTCol.DefaultValue = @"1";
						oHI1TXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI1TXT", oHI1TXTCol);
						
						// Column: HI2BKG
						SchemaColumn oHI2BKGCol;
						oHI2BKGCol = new SchemaColumn();
						oHI2BKGCol.Name = @"HI2BKG";
						oHI2BKGCol.CommonID = @"High2Background";
						oHI2BKGCol.DataType = @"I";
						oHI2BKGCol.ParentObject = t;
						oHI2BKGCol.Length = (short)0;
						oHI2BKGCol.UseSearchOrder = (short)0;
						oHI2BKGCol.ShowSearchOrder = (short)0;
						oHI2BKGCol.DefaultValue = @"";
						oHI2BKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI2BKG", oHI2BKGCol);
						
						// Column: HI2DEFACTION
						SchemaColumn oHI2DEFACTIONCol;
						oHI2DEFACTIONCol = new SchemaColumn();
						oHI2DEFACTIONCol.Name = @"HI2DEFACTION";
						oHI2DEFACTIONCol.CommonID = @"High2DefaultAction";
						oHI2DEFACTIONCol.DataType = @"S";
						oHI2DEFACTIONCol.ParentObject = t;
						oHI2DEFACTIONCol.Length = (short)0;
						oHI2DEFACTIONCol.UseSearchOrder = (short)0;
						oHI2DEFACTIONCol.ShowSearchOrder = (short)0;
						oHI2DEFACTIONCol.DefaultValue = @"0";
						oHI2DEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"HI2DEFACTION", oHI2DEFACTIONCol);
						
						// Column: HI2PCT
						SchemaColumn oHI2PCTCol;
						oHI2PCTCol = new SchemaColumn();
						oHI2PCTCol.Name = @"HI2PCT";
						oHI2PCTCol.CommonID = @"High2Percentage";
						oHI2PCTCol.DataType = @"I";
						oHI2PCTCol.ParentObject = t;
						oHI2PCTCol.Length = (short)0;
						oHI2PCTCol.UseSearchOrder = (short)0;
						oHI2PCTCol.ShowSearchOrder = (short)0;
						oHI2PCTCol.DefaultValue = @"";
						oHI2PCTCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI2PCT", oHI2PCTCol);
						
						// Column: HI2PROCESS
						SchemaColumn oHI2PROCESSCol;
						oHI2PROCESSCol = new SchemaColumn();
						oHI2PROCESSCol.Name = @"HI2PROCESS";
						oHI2PROCESSCol.CommonID = @"High2Process";
						oHI2PROCESSCol.DataType = @"S";
						oHI2PROCESSCol.ParentObject = t;
						oHI2PROCESSCol.Length = (short)0;
						oHI2PROCESSCol.UseSearchOrder = (short)0;
						oHI2PROCESSCol.ShowSearchOrder = (short)0;
						oHI2PROCESSCol.DefaultValue = @"";
						oHI2PROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"HI2PROCESS", oHI2PROCESSCol);
						
						// Column: HI2TXT
						SchemaColumn oHI2TXTCol;
						oHI2TXTCol = new SchemaColumn();
						oHI2TXTCol.Name = @"HI2TXT";
						oHI2TXTCol.CommonID = @"High2Text";
						oHI2TXTCol.DataType = @"I";
						oHI2TXTCol.ParentObject = t;
						oHI2TXTCol.Length = (short)0;
						oHI2TXTCol.UseSearchOrder = (short)0;
						oHI2TXTCol.ShowSearchOrder = (short)0;
						oHI2TXTCol.DefaultValue = @"1";
						oHI2TXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI2TXT", oHI2TXTCol);
						
						// Column: HI3BKG
						SchemaColumn oHI3BKGCol;
						oHI3BKGCol = new SchemaColumn();
						oHI3BKGCol.Name = @"HI3BKG";
						oHI3BKGCol.CommonID = @"High3Background";
						oHI3BKGCol.DataType = @"I";
						oHI3BKGCol.ParentObject = t;
						oHI3BKGCol.Length = (short)0;
						oHI3BKGCol.UseSearchOrder = (short)0;
						oHI3BKGCol.ShowSearchOrder = (short)0;
						oHI3BKGCol.DefaultValue = @"";
						oHI3BKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI3BKG", oHI3BKGCol);
						
						// Column: HI3DEFACTION
						SchemaColumn oHI3DEFACTIONCol;
						oHI3DEFACTIONCol = new SchemaColumn();
						oHI3DEFACTIONCol.Name = @"HI3DEFACTION";
						oHI3DEFACTIONCol.CommonID = @"High3DefaultAction";
						oHI3DEFACTIONCol.DataType = @"S";
						oHI3DEFACTIONCol.ParentObject = t;
						oHI3DEFACTIONCol.Length = (short)0;
						oHI3DEFACTIONCol.UseSearchOrder = (short)0;
						oHI3DEFACTIONCol.ShowSearchOrder = (short)0;
						oHI3DEFACTIONCol.DefaultValue = @"0";
						oHI3DEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"HI3DEFACTION", oHI3DEFACTIONCol);
						
						// Column: HI3PCT
						SchemaColumn oHI3PCTCol;
						oHI3PCTCol = new SchemaColumn();
						oHI3PCTCol.Name = @"HI3PCT";
						oHI3PCTCol.CommonID = @"High3Percentage";
						oHI3PCTCol.DataType = @"I";
						oHI3PCTCol.ParentObject = t;
						oHI3PCTCol.Length = (short)0;
						oHI3PCTCol.UseSearchOrder = (short)0;
						oHI3PCTCol.ShowSearchOrder = (short)0;
						oHI3PCTCol.DefaultValue = @"";
						oHI3PCTCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI3PCT", oHI3PCTCol);
						
						// Column: HI3PROCESS
						SchemaColumn oHI3PROCESSCol;
						oHI3PROCESSCol = new SchemaColumn();
						oHI3PROCESSCol.Name = @"HI3PROCESS";
						oHI3PROCESSCol.CommonID = @"High3Process";
						oHI3PROCESSCol.DataType = @"S";
						oHI3PROCESSCol.ParentObject = t;
						oHI3PROCESSCol.Length = (short)0;
						oHI3PROCESSCol.UseSearchOrder = (short)0;
						oHI3PROCESSCol.ShowSearchOrder = (short)0;
						oHI3PROCESSCol.DefaultValue = @"";
						oHI3PROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"HI3PROCESS", oHI3PROCESSCol);
						
						// Column: HI3TXT
						SchemaColumn oHI3TXTCol;
						oHI3TXTCol = new SchemaColumn();
						oHI3TXTCol.Name = @"HI3TXT";
						oHI3TXTCol.CommonID = @"High3Text";
						oHI3TXTCol.DataType = @"I";
						oHI3TXTCol.ParentObject = t;
						oHI3TXTCol.Length = (short)0;
						oHI3TXTCol.UseSearchOrder = (short)0;
						oHI3TXTCol.ShowSearchOrder = (short)0;
						oHI3TXTCol.DefaultValue = @"1";
						oHI3TXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"HI3TXT", oHI3TXTCol);
						
						// Column: MODBY
						SchemaColumn oMODBYCol;
						// MODBY and MODDTTM mirror ADDBY and ADDDTTM in DataType and Length, but
						// MODDTTM does not carry the GETDATE() default that ADDDTTM has.
						oMODBYCol = new SchemaColumn();
						oMODBYCol.Name = @"MODBY";
						oMODBYCol.CommonID = @"LastModifiedBy";
						oMODBYCol.DataType = @"V";
						oMODBYCol.ParentObject = t;
						oMODBYCol.Length = (short)30;
						oMODBYCol.UseSearchOrder = (short)0;
						oMODBYCol.ShowSearchOrder = (short)0;
						oMODBYCol.DefaultValue = @"";
						oMODBYCol.HasCheckConstraint = false;
						t.Columns.Add(@"MODBY", oMODBYCol);
						
						// Column: MODDTTM
						SchemaColumn oMODDTTMCol;
						oMODDTTMCol = new SchemaColumn();
						oMODDTTMCol.Name = @"MODDTTM";
						oMODDTTMCol.CommonID = @"LastModifiedDateTime";
						oMODDTTMCol.DataType = @"T";
						oMODDTTMCol.ParentObject = t;
						oMODDTTMCol.Length = (short)0;
						oMODDTTMCol.UseSearchOrder = (short)0;
						oMODDTTMCol.ShowSearchOrder = (short)0;
						oMODDTTMCol.DefaultValue = @"";
						oMODDTTMCol.HasCheckConstraint = false;
						t.Columns.Add(@"MODDTTM", oMODDTTMCol);
						
						// Column: LO1BKG
						SchemaColumn oLO1BKGCol;
						// Columns are added in the order written here, which is not alphabetical:
						// MODBY and MODDTTM sit between the HI and LO groups, and the NOUSG group
						// comes after UPONCYREADAPPROVAL. Code that lists t.Columns sees whatever
						// order that collection keeps.
						oLO1BKGCol = new SchemaColumn();
						oLO1BKGCol.Name = @"LO1BKG";
						oLO1BKGCol.CommonID = @"Low1Background";
						oLO1BKGCol.DataType = @"I";
						oLO1BKGCol.ParentObject = t;
						oLO1BKGCol.Length = (short)0;
						oLO1BKGCol.UseSearchOrder = (short)0;
						oLO1BKGCol.ShowSearchOrder = (short)0;
						oLO1BKGCol.DefaultValue = @"";
						oLO1BKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO1BKG", oLO1BKGCol);
						
						// Column: LO1DEFACTION
						SchemaColumn oLO1DEFACTIONCol;
						oLO1DEFACTIONCol = new SchemaColumn();
						oLO1DEFACTIONCol.Name = @"LO1DEFACTION";
						oLO1DEFACTIONCol.CommonID = @"Low1DefaultAction";
						oLO1DEFACTIONCol.DataType = @"S";
						oLO1DEFACTIONCol.ParentObject = t;
						oLO1DEFACTIONCol.Length = (short)0;
						oLO1DEFACTIONCol.UseSearchOrder = (short)0;
						oLO1DEFACTIONCol.ShowSearchOrder = (short)0;
						oLO1DEFACTIONCol.DefaultValue = @"0";
						oLO1DEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"LO1DEFACTION", oLO1DEFACTIONCol);
						
						// Column: LO1PCT
						SchemaColumn oLO1PCTCol;
						oLO1PCTCol = new SchemaColumn();
						oLO1PCTCol.Name = @"LO1PCT";
						oLO1PCTCol.CommonID = @"Low1Percentage";
						oLO1PCTCol.DataType = @"I";
						oLO1PCTCol.ParentObject = t;
						oLO1PCTCol.Length = (short)0;
						oLO1PCTCol.UseSearchOrder = (short)0;
						oLO1PCTCol.ShowSearchOrder = (short)0;
						oLO1PCTCol.DefaultValue = @"";
						oLO1PCTCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO1PCT", oLO1PCTCol);
						
						// Column: LO1PROCESS
						SchemaColumn oLO1PROCESSCol;
						oLO1PROCESSCol = new SchemaColumn();
						oLO1PROCESSCol.Name = @"LO1PROCESS";
						oLO1PROCESSCol.CommonID = @"Low1Process";
						oLO1PROCESSCol.DataType = @"S";
						oLO1PROCESSCol.ParentObject = t;
						oLO1PROCESSCol.Length = (short)0;
						oLO1PROCESSCol.UseSearchOrder = (short)0;
						oLO1PROCESSCol.ShowSearchOrder = (short)0;
						oLO1PROCESSCol.DefaultValue = @"";
						oLO1PROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"LO1PROCESS", oLO1PROCESSCol);
						
						// Column: LO1TXT
						SchemaColumn oLO1TXTCol;
						oLO1TXTCol = new SchemaColumn();
						oLO1TXTCol.Name = @"LO1TXT";
						oLO1TXTCol.CommonID = @"Low1Text";
						oLO1TXTCol.DataType = @"I";
						oLO1TXTCol.ParentObject = t;
						oLO1TXTCol.Length = (short)0;
						oLO1TXTCol.UseSearchOrder = (short)0;
						oLO1TXTCol.ShowSearchOrder = (short)0;
						oLO1TXTCol.DefaultValue = @"1";
						oLO1TXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO1TXT", oLO1TXTCol);
						
						// Column: LO2BKG
						SchemaColumn oLO2BKGCol;
						oLO2BKGCol = new SchemaColumn();
						oLO2BKGCol.Name = @"LO2BKG";
						oLO2BKGCol.CommonID = @"Low2Background";
						oLO2BKGCol.DataType = @"I";
						oLO2BKGCol.ParentObject = t;
						oLO2BKGCol.Length = (short)0;
						oLO2BKGCol.UseSearchOrder = (short)0;
						oLO2BKGCol.ShowSearchOrder = (short)0;
						oLO2BKGCol.DefaultValue = @"";
						oLO2BKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO2BKG", oLO2BKGCol);
						
						// Column: LO2DEFACTION
						SchemaColumn oLO2DEFACTIONCol;
						oLO2DEFACTIONCol = new SchemaColumn();
						oLO2DEFACTIONCol.Name = @"LO2DEFACTION";
						oLO2DEFACTIONCol.CommonID = @"Low2DefaultAction";
						oLO2DEFACTIONCol.DataType = @"S";
						oLO2DEFACTIONCol.ParentObject = t;
						oLO2DEFACTIONCol.Length = (short)0;
						oLO2DEFACTIONCol.UseSearchOrder = (short)0;
						oLO2DEFACTIONCol.ShowSearchOrder = (short)0;
						oLO2DEFACTIONCol.DefaultValue = @"0";
						oLO2DEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"LO2DEFACTION", oLO2DEFACTIONCol);
						
						// Column: LO2PCT
						SchemaColumn oLO2PCTCol;
						oLO2PCTCol = new SchemaColumn();
						oLO2PCTCol.Name = @"LO2PCT";
						oLO2PCTCol.CommonID = @"Low2Percentage";
						oLO2PCTCol.DataType = @"I";
						oLO2PCTCol.ParentObject = t;
						oLO2PCTCol.Length = (short)0;
						oLO2PCTCol.UseSearchOrder = (short)0;
						oLO2PCTCol.ShowSearchOrder = (short)0;
						oLO2PCTCol.DefaultValue = @"";
						oLO2PCTCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO2PCT", oLO2PCTCol);
						
						// Column: LO2PROCESS
						SchemaColumn oLO2PROCESSCol;
						oLO2PROCESSCol = new SchemaColumn();
						oLO2PROCESSCol.Name = @"LO2PROCESS";
						oLO2PROCESSCol.CommonID = @"Low2Process";
						oLO2PROCESSCol.DataType = @"S";
						oLO2PROCESSCol.ParentObject = t;
						oLO2PROCESSCol.Length = (short)0;
						oLO2PROCESSCol.UseSearchOrder = (short)0;
						oLO2PROCESSCol.ShowSearchOrder = (short)0;
						oLO2PROCESSCol.DefaultValue = @"";
						oLO2PROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"LO2PROCESS", oLO2PROCESSCol);
						
						// Column: LO2TXT
						SchemaColumn oLO2TXTCol;
						oLO2TXTCol = new SchemaColumn();
						oLO2TXTCol.Name = @"LO2TXT";
						oLO2TXTCol.CommonID = @"Low2Text";
						oLO2TXTCol.DataType = @"I";
						oLO2TXTCol.ParentObject = t;
						oLO2TXTCol.Length = (short)0;
						oLO2TXTCol.UseSearchOrder = (short)0;
						oLO2TXTCol.ShowSearchOrder = (short)0;
						oLO2TXTCol.DefaultValue = @"1";
						oLO2TXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO2TXT", oLO2TXTCol);
						
						// Column: LO3BKG
						SchemaColumn oLO3BKGCol;
						oLO3BKGCol = new SchemaColumn();
						oLO3BKGCol.Name = @"LO3BKG";
						oLO3BKGCol.CommonID = @"Low3Background";
						oLO3BKGCol.DataType = @"I";
						oLO3BKGCol.ParentObject = t;
						oLO3BKGCol.Length = (short)0;
						oLO3BKGCol.UseSearchOrder = (short)0;
						oLO3BKGCol.ShowSearchOrder = (short)0;
						oLO3BKGCol.DefaultValue = @"";
						oLO3BKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO3BKG", oLO3BKGCol);
						
						// Column: LO3DEFACTION
						SchemaColumn oLO3DEFACTIONCol;
						oLO3DEFACTIONCol = new SchemaColumn();
						oLO3DEFACTIONCol.Name = @"LO3DEFACTION";
						oLO3DEFACTIONCol.CommonID = @"Low3DefaultAction";
						oLO3DEFACTIONCol.DataType = @"S";
						oLO3DEFACTIONCol.ParentObject = t;
						oLO3DEFACTIONCol.Length = (short)0;
						oLO3DEFACTIONCol.UseSearchOrder = (short)0;
						oLO3DEFACTIONCol.ShowSearchOrder = (short)0;
						oLO3DEFACTIONCol.DefaultValue = @"0";
						oLO3DEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"LO3DEFACTION", oLO3DEFACTIONCol);
						
						// Column: LO3PCT
						SchemaColumn oLO3PCTCol;
						oLO3PCTCol = new SchemaColumn();
						oLO3PCTCol.Name = @"LO3PCT";
						oLO3PCTCol.CommonID = @"Low3Percentage";
						oLO3PCTCol.DataType = @"I";
						oLO3PCTCol.ParentObject = t;
						oLO3PCTCol.Length = (short)0;
						oLO3PCTCol.UseSearchOrder = (short)0;
						oLO3PCTCol.ShowSearchOrder = (short)0;
						oLO3PCTCol.DefaultValue = @"";
						oLO3PCTCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO3PCT", oLO3PCTCol);
						
						// Column: LO3PROCESS
						SchemaColumn oLO3PROCESSCol;
						oLO3PROCESSCol = new SchemaColumn();
						oLO3PROCESSCol.Name = @"LO3PROCESS";
						oLO3PROCESSCol.CommonID = @"Low3Process";
						oLO3PROCESSCol.DataType = @"S";
						oLO3PROCESSCol.ParentObject = t;
						oLO3PROCESSCol.Length = (short)0;
						oLO3PROCESSCol.UseSearchOrder = (short)0;
						oLO3PROCESSCol.ShowSearchOrder = (short)0;
						oLO3PROCESSCol.DefaultValue = @"";
						oLO3PROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"LO3PROCESS", oLO3PROCESSCol);
						
						// Column: LO3TXT
						SchemaColumn oLO3TXTCol;
						oLO3TXTCol = new SchemaColumn();
						oLO3TXTCol.Name = @"LO3TXT";
						oLO3TXTCol.CommonID = @"Low3Text";
						oLO3TXTCol.DataType = @"I";
						oLO3TXTCol.ParentObject = t;
						oLO3TXTCol.Length = (short)0;
						oLO3TXTCol.UseSearchOrder = (short)0;
						oLO3TXTCol.ShowSearchOrder = (short)0;
						oLO3TXTCol.DefaultValue = @"1";
						oLO3TXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"LO3TXT", oLO3TXTCol);
						
						// Column: MARKREREAD
						SchemaColumn oMARKREREADCol;
						// MARKREREAD and PRESELECTACCTFORBILL are both one-character V columns
						// with the check-constraint flag set. The first defaults to Y and the
						// second to N, each default exactly filling its Length of 1.
						oMARKREREADCol = new SchemaColumn();
						oMARKREREADCol.Name = @"MARKREREAD";
						oMARKREREADCol.CommonID = @"MarkRereadAsCycle";
						oMARKREREADCol.DataType = @"V";
						oMARKREREADCol.ParentObject = t;
						oMARKREREADCol.Length = (short)1;
						oMARKREREADCol.UseSearchOrder = (short)0;
						oMARKREREADCol.ShowSearchOrder = (short)0;
						oMARKREREADCol.DefaultValue = @"Y";
						oMARKREREADCol.HasCheckConstraint = true;
						t.Columns.Add(@"MARKREREAD", oMARKREREADCol);
						
						// Column: METERTYPE
						SchemaColumn oMETERTYPECol;
						oMETERTYPECol = new SchemaColumn();
						oMETERTYPECol.Name = @"METERTYPE";
						oMETERTYPECol.CommonID = @"MeterType";
						oMETERTYPECol.DataType = @"V";
						oMETERTYPECol.ParentObject = t;
						oMETERTYPECol.Length = (short)10;
						// METERTYPE is the only column with a non-zero search order, 1 for both
						// use and show, so it is the single column given a search position in this
						// table.
						oMETERTYPECol.UseSearchOrder = (short)1;
						oMETERTYPECol.ShowSearchOrder = (short)1;
						oMETERTYPECol.DefaultValue = @" ";
						oMETERTYPECol.HasCheckConstraint = false;
						// Meter type codes reference CODE in AssetManagement.Water.WATERMETERTYPE,
						// a table from a different product family than this one, as the dotted
						// prefix shows.
						oMETERTYPECol.FKey = @"AssetManagement.Water.WATERMETERTYPE";
						oMETERTYPECol.FKeyAsCommonID = @"AssetManagement.Water.WaterMeterType";
						oMETERTYPECol.FKeyColName = @"CODE";
						t.Columns.Add(@"METERTYPE", oMETERTYPECol);
						
						// Column: NEGUSGBKG
						SchemaColumn oNEGUSGBKGCol;
						oNEGUSGBKGCol = new SchemaColumn();
						oNEGUSGBKGCol.Name = @"NEGUSGBKG";
						oNEGUSGBKGCol.CommonID = @"NegativeUsageBackground";
						oNEGUSGBKGCol.DataType = @"I";
						oNEGUSGBKGCol.ParentObject = t;
						oNEGUSGBKGCol.Length = (short)0;
						oNEGUSGBKGCol.UseSearchOrder = (short)0;
						oNEGUSGBKGCol.ShowSearchOrder = (short)0;
						oNEGUSGBKGCol.DefaultValue = @"";
						oNEGUSGBKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"NEGUSGBKG", oNEGUSGBKGCol);
						
						// Column: NEGUSGDEFACTION
						SchemaColumn oNEGUSGDEFACTIONCol;
						oNEGUSGDEFACTIONCol = new SchemaColumn();
						oNEGUSGDEFACTIONCol.Name = @"NEGUSGDEFACTION";
						oNEGUSGDEFACTIONCol.CommonID = @"NegativeUsageDefaultAction";
						oNEGUSGDEFACTIONCol.DataType = @"S";
						oNEGUSGDEFACTIONCol.ParentObject = t;
						oNEGUSGDEFACTIONCol.Length = (short)0;
						oNEGUSGDEFACTIONCol.UseSearchOrder = (short)0;
						oNEGUSGDEFACTIONCol.ShowSearchOrder = (short)0;
						oNEGUSGDEFACTIONCol.DefaultValue = @"0";
						oNEGUSGDEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"NEGUSGDEFACTION", oNEGUSGDEFACTIONCol);
						
						// Column: NEGUSGPROCESS
						SchemaColumn oNEGUSGPROCESSCol;
						oNEGUSGPROCESSCol = new SchemaColumn();
						oNEGUSGPROCESSCol.Name = @"NEGUSGPROCESS";
						oNEGUSGPROCESSCol.CommonID = @"NegativeUsageProcess";
						oNEGUSGPROCESSCol.DataType = @"S";
						oNEGUSGPROCESSCol.ParentObject = t;
						oNEGUSGPROCESSCol.Length = (short)0;
						oNEGUSGPROCESSCol.UseSearchOrder = (short)0;
						oNEGUSGPROCESSCol.ShowSearchOrder = (short)0;
						oNEGUSGPROCESSCol.DefaultValue = @"";
						oNEGUSGPROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"NEGUSGPROCESS", oNEGUSGPROCESSCol);
						
						// Column: NEGUSGTXT
						SchemaColumn oNEGUSGTXTCol;
						// NEGUSGTXT is set up differently from most TXT columns because its
						// DefaultValue is not 1; NOUSGTXT, the last column added, is set up the
						// same way.
						oNEGUSGTXTCol = new SchemaColumn();
						oNEGUSGTXTCol.Name = @"NEGUSGTXT";
						oNEGUSGTXTCol.CommonID = @"NegativeUsageText";
						oNEGUSGTXTCol.DataType = @"I";
						oNEGUSGTXTCol.ParentObject = t;
						oNEGUSGTXTCol.Length = (short)0;
						oNEGUSGTXTCol.UseSearchOrder = (short)0;
						oNEGUSGTXTCol.ShowSearchOrder = (short)0;
						oNEGUSGTXTCol.DefaultValue = @"";
						oNEGUSGTXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"NEGUSGTXT", oNEGUSGTXTCol);
						
						// Column: NOACCTBKG
						SchemaColumn oNOACCTBKGCol;
						oNOACCTBKGCol = new SchemaColumn();
						oNOACCTBKGCol.Name = @"NOACCTBKG";
						oNOACCTBKGCol.CommonID = @"NoAccountBackground";
						oNOACCTBKGCol.DataType = @"I";
						oNOACCTBKGCol.ParentObject = t;
						oNOACCTBKGCol.Length = (short)0;
						oNOACCTBKGCol.UseSearchOrder = (short)0;
						oNOACCTBKGCol.ShowSearchOrder = (short)0;
						oNOACCTBKGCol.DefaultValue = @"";
						oNOACCTBKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"NOACCTBKG", oNOACCTBKGCol);
						
						// Column: NOACCTDEFACTION
						SchemaColumn oNOACCTDEFACTIONCol;
						oNOACCTDEFACTIONCol = new SchemaColumn();
						oNOACCTDEFACTIONCol.Name = @"NOACCTDEFACTION";
						oNOACCTDEFACTIONCol.CommonID = @"NoAccountDefaultAction";
						oNOACCTDEFACTIONCol.DataType = @"S";
						oNOACCTDEFACTIONCol.ParentObject = t;
						oNOACCTDEFACTIONCol.Length = (short)0;
						oNOACCTDEFACTIONCol.UseSearchOrder = (short)0;
						oNOACCTDEFACTIONCol.ShowSearchOrder = (short)0;
						oNOACCTDEFACTIONCol.DefaultValue = @"0";
						oNOACCTDEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"NOACCTDEFACTION", oNOACCTDEFACTIONCol);
						
						// Column: NOACCTPROCESS
						SchemaColumn oNOACCTPROCESSCol;
						oNOACCTPROCESSCol = new SchemaColumn();
						oNOACCTPROCESSCol.Name = @"NOACCTPROCESS";
						oNOACCTPROCESSCol.CommonID = @"NoAccountProcess";
						oNOACCTPROCESSCol.DataType = @"S";
						oNOACCTPROCESSCol.ParentObject = t;
						oNOACCTPROCESSCol.Length = (short)0;
						oNOACCTPROCESSCol.UseSearchOrder = (short)0;
						oNOACCTPROCESSCol.ShowSearchOrder = (short)0;
						oNOACCTPROCESSCol.DefaultValue = @"";
						oNOACCTPROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"NOACCTPROCESS", oNOACCTPROCESSCol);
						
						// Column: NOACCTTXT
						SchemaColumn oNOACCTTXTCol;
						oNOACCTTXTCol = new SchemaColumn();
						oNOACCTTXTCol.Name = @"NOACCTTXT";
						oNOACCTTXTCol.CommonID = @"NoAccountText";
						oNOACCTTXTCol.DataType = @"I";
						oNOACCTTXTCol.ParentObject = t;
						oNOACCTTXTCol.Length = (short)0;
						oNOACCTTXTCol.UseSearchOrder = (short)0;
						oNOACCTTXTCol.ShowSearchOrder = (short)0;
						oNOACCTTXTCol.DefaultValue = @"1";
						oNOACCTTXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"NOACCTTXT", oNOACCTTXTCol);
						
						// Column: NORDBKG
						SchemaColumn oNORDBKGCol;
						// The NORD group has only BKG and DEFACTION columns; NORMALPROCESS, which
						// follows, is a standalone PROCESS column and not part of that group.
						oNORDBKGCol = new SchemaColumn();
						oNORDBKGCol.Name = @"NORDBKG";
						oNORDBKGCol.CommonID = @"NoReadingBackground";
						oNORDBKGCol.DataType = @"I";
						oNORDBKGCol.ParentObject = t;
						oNORDBKGCol.Length = (short)0;
						oNORDBKGCol.UseSearchOrder = (short)0;
						oNORDBKGCol.ShowSearchOrder = (short)0;
						oNORDBKGCol.DefaultValue = @"";
						oNORDBKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"NORDBKG", oNORDBKGCol);
						
						// Column: NORDDEFACTION
						SchemaColumn oNORDDEFACTIONCol;
						oNORDDEFACTIONCol = new SchemaColumn();
						oNORDDEFACTIONCol.Name = @"NORDDEFACTION";
						oNORDDEFACTIONCol.CommonID = @"NoReadingDefaultAction";
						oNORDDEFACTIONCol.DataType = @"S";
						oNORDDEFACTIONCol.ParentObject = t;
						oNORDDEFACTIONCol.Length = (short)0;
						oNORDDEFACTIONCol.UseSearchOrder = (short)0;
						oNORDDEFACTIONCol.ShowSearchOrder = (short)0;
						oNORDDEFACTIONCol.DefaultValue = @"0";
						oNORDDEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"NORDDEFACTION", oNORDDEFACTIONCol);
						
						// Column: NORMALPROCESS
						SchemaColumn oNORMALPROCESSCol;
						// NORMALPROCESS has the same DataType, default and check-constraint flag
						// as the group PROCESS columns, but it belongs to no group and has no BKG,
						// DEFACTION or TXT partners.
						oNORMALPROCESSCol = new SchemaColumn();
						oNORMALPROCESSCol.Name = @"NORMALPROCESS";
						oNORMALPROCESSCol.CommonID = @"NormalProcess";
						oNORMALPROCESSCol.DataType = @"S";
						oNORMALPROCESSCol.ParentObject = t;
						oNORMALPROCESSCol.Length = (short)0;
						oNORMALPROCESSCol.UseSearchOrder = (short)0;
						oNORMALPROCESSCol.ShowSearchOrder = (short)0;
						oNORMALPROCESSCol.DefaultValue = @"";
						oNORMALPROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"NORMALPROCESS", oNORMALPROCESSCol);
						
						// Column: PRESELECTACCTFORBILL
						SchemaColumn oPRESELECTACCTFORBILLCol;
						oPRESELECTACCTFORBILLCol = new SchemaColumn();
						oPRESELECTACCTFORBILLCol.Name = @"PRESELECTACCTFORBILL";
						oPRESELECTACCTFORBILLCol.CommonID = @"PreSelectAccountForBilling";
						oPRESELECTACCTFORBILLCol.DataType = @"V";
						oPRESELECTACCTFORBILLCol.ParentObject = t;
						oPRESELECTACCTFORBILLCol.Length = (short)1;
						oPRESELECTACCTFORBILLCol.UseSearchOrder = (short)0;
						oPRESELECTACCTFORBILLCol.ShowSearchOrder = (short)0;
						oPRESELECTACCTFORBILLCol.DefaultValue = @"N";
						oPRESELECTACCTFORBILLCol.HasCheckConstraint = true;
						t.Columns.Add(@"PRESELECTACCTFORBILL", oPRESELECTACCTFORBILLCol);
						
						// Column: RDREVIEWSUKEY
						SchemaColumn oRDREVIEWSUKEYCol;
						oRDREVIEWSUKEYCol = new SchemaColumn();
						oRDREVIEWSUKEYCol.Name = @"RDREVIEWSUKEY";
						oRDREVIEWSUKEYCol.CommonID = @"ReadingReviewSUKey";
						oRDREVIEWSUKEYCol.DataType = @"I";
						oRDREVIEWSUKEYCol.ParentObject = t;
						oRDREVIEWSUKEYCol.Length = (short)0;
						oRDREVIEWSUKEYCol.UseSearchOrder = (short)0;
						oRDREVIEWSUKEYCol.ShowSearchOrder = (short)0;
						oRDREVIEWSUKEYCol.DefaultValue = @"";
						oRDREVIEWSUKEYCol.HasCheckConstraint = false;
						// RDREVIEWSUKEY is the key column: Key is PRIMARY, and it is the only name
						// placed in t.PrimaryKeyColl. Both that collection and Columns must list
						// it; adding it to only one would leave the key list and the column list
						// out of step.
						oRDREVIEWSUKEYCol.Key = @"PRIMARY";
						// RefTable is set on this column alone and holds a name different from the
						// table's own Name; it is stored as given and not used anywhere else in
						// this method.
						oRDREVIEWSUKEYCol.RefTable = @"ZEQ_READINGREVIEWSETUP";
						// PrimaryKeyColl stores the column's Name string, not the SchemaColumn
						// object, so renaming this column means updating this Add as well as the
						// Name and the Columns key.
						t.PrimaryKeyColl.Add(@"RDREVIEWSUKEY");
						t.Columns.Add(@"RDREVIEWSUKEY", oRDREVIEWSUKEYCol);
						
						// Column: RDPROBKEY
						SchemaColumn oRDPROBKEYCol;
						oRDPROBKEYCol = new SchemaColumn();
						oRDPROBKEYCol.Name = @"RDPROBKEY";
						oRDPROBKEYCol.CommonID = @"RereadRequestType";
						oRDPROBKEYCol.DataType = @"I";
						oRDPROBKEYCol.ParentObject = t;
						oRDPROBKEYCol.Length = (short)0;
						oRDPROBKEYCol.UseSearchOrder = (short)0;
						oRDPROBKEYCol.ShowSearchOrder = (short)0;
						oRDPROBKEYCol.DefaultValue = @"1";
						oRDPROBKEYCol.HasCheckConstraint = false;
						// RDPROBKEY references PROBKEY in CRM.PROBDEFN, and its common IDs differ
						// from the physical names on both sides: RereadRequestType for the column
						// and CRM.ServiceRequestType for the target, so both forms must be kept
						// when either side is renamed.
						oRDPROBKEYCol.FKey = @"CRM.PROBDEFN";
						oRDPROBKEYCol.FKeyAsCommonID = @"CRM.ServiceRequestType";
						oRDPROBKEYCol.FKeyColName = @"PROBKEY";
						t.Columns.Add(@"RDPROBKEY", oRDPROBKEYCol);
						
						// Column: UPONADDIREADAPPROVAL
						SchemaColumn oUPONADDIREADAPPROVALCol;
						oUPONADDIREADAPPROVALCol = new SchemaColumn();
						oUPONADDIREADAPPROVALCol.Name = @"UPONADDIREADAPPROVAL";
						oUPONADDIREADAPPROVALCol.CommonID = @"UponAdditionalReadApproval";
						oUPONADDIREADAPPROVALCol.DataType = @"I";
						oUPONADDIREADAPPROVALCol.ParentObject = t;
						oUPONADDIREADAPPROVALCol.Length = (short)0;
						oUPONADDIREADAPPROVALCol.UseSearchOrder = (short)0;
						oUPONADDIREADAPPROVALCol.ShowSearchOrder = (short)0;
						oUPONADDIREADAPPROVALCol.DefaultValue = @"1";
						oUPONADDIREADAPPROVALCol.HasCheckConstraint = false;
						// Both approval columns reference HANDLERKEY in Core.EVENTHANDLER and both
						// default to the same text, 1, so their stored defaults name the same key
						// value.
						oUPONADDIREADAPPROVALCol.FKey = @"Core.EVENTHANDLER";
						oUPONADDIREADAPPROVALCol.FKeyAsCommonID = @"Core.EventHandler";
						oUPONADDIREADAPPROVALCol.FKeyColName = @"HANDLERKEY";
						t.Columns.Add(@"UPONADDIREADAPPROVAL", oUPONADDIREADAPPROVALCol);
						
						// Column: UPONCYREADAPPROVAL
						SchemaColumn oUPONCYREADAPPROVALCol;
						oUPONCYREADAPPROVALCol = new SchemaColumn();
						oUPONCYREADAPPROVALCol.Name = @"UPONCYREADAPPROVAL";
						oUPONCYREADAPPROVALCol.CommonID = @"UponCycleReadApproval";
						oUPONCYREADAPPROVALCol.DataType = @"I";
						oUPONCYREADAPPROVALCol.ParentObject = t;
						oUPONCYREADAPPROVALCol.Length = (short)0;
						oUPONCYREADAPPROVALCol.UseSearchOrder = (short)0;
						oUPONCYREADAPPROVALCol.ShowSearchOrder = (short)0;
						oUPONCYREADAPPROVALCol.DefaultValue = @"1";
						oUPONCYREADAPPROVALCol.HasCheckConstraint = false;
						oUPONCYREADAPPROVALCol.FKey = @"Core.EVENTHANDLER";
						oUPONCYREADAPPROVALCol.FKeyAsCommonID = @"Core.EventHandler";
						oUPONCYREADAPPROVALCol.FKeyColName = @"HANDLERKEY";
						t.Columns.Add(@"UPONCYREADAPPROVAL", oUPONCYREADAPPROVALCol);
						
						// Column: NOUSGBKG
						SchemaColumn oNOUSGBKGCol;
						// The NOUSG group uses the physical prefix NOUSG, while its common IDs
						// start with ZeroUsage; a search by name must use whichever form it is
						// matching against.
						oNOUSGBKGCol = new SchemaColumn();
						oNOUSGBKGCol.Name = @"NOUSGBKG";
						oNOUSGBKGCol.CommonID = @"ZeroUsageBackground";
						oNOUSGBKGCol.DataType = @"I";
						oNOUSGBKGCol.ParentObject = t;
						oNOUSGBKGCol.Length = (short)0;
						oNOUSGBKGCol.UseSearchOrder = (short)0;
						oNOUSGBKGCol.ShowSearchOrder = (short)0;
						oNOUSGBKGCol.DefaultValue = @"";
						oNOUSGBKGCol.HasCheckConstraint = false;
						t.Columns.Add(@"NOUSGBKG", oNOUSGBKGCol);
						
						// Column: NOUSGDEFACTION
						SchemaColumn oNOUSGDEFACTIONCol;
						oNOUSGDEFACTIONCol = new SchemaColumn();
						oNOUSGDEFACTIONCol.Name = @"NOUSGDEFACTION";
						oNOUSGDEFACTIONCol.CommonID = @"ZeroUsageDefaultAction";
						oNOUSGDEFACTIONCol.DataType = @"S";
						oNOUSGDEFACTIONCol.ParentObject = t;
						oNOUSGDEFACTIONCol.Length = (short)0;
						oNOUSGDEFACTIONCol.UseSearchOrder = (short)0;
						oNOUSGDEFACTIONCol.ShowSearchOrder = (short)0;
						oNOUSGDEFACTIONCol.DefaultValue = @"0";
						oNOUSGDEFACTIONCol.HasCheckConstraint = true;
						t.Columns.Add(@"NOUSGDEFACTION", oNOUSGDEFACTIONCol);
						
						// Column: NOUSGPROCESS
						SchemaColumn oNOUSGPROCESSCol;
						oNOUSGPROCESSCol = new SchemaColumn();
						oNOUSGPROCESSCol.Name = @"NOUSGPROCESS";
						oNOUSGPROCESSCol.CommonID = @"ZeroUsageProcess";
						oNOUSGPROCESSCol.DataType = @"S";
						oNOUSGPROCESSCol.ParentObject = t;
						oNOUSGPROCESSCol.Length = (short)0;
						oNOUSGPROCESSCol.UseSearchOrder = (short)0;
						oNOUSGPROCESSCol.ShowSearchOrder = (short)0;
						oNOUSGPROCESSCol.DefaultValue = @"";
						oNOUSGPROCESSCol.HasCheckConstraint = true;
						t.Columns.Add(@"NOUSGPROCESS", oNOUSGPROCESSCol);
						
						// Column: NOUSGTXT
						SchemaColumn oNOUSGTXTCol;
						oNOUSGTXTCol = new SchemaColumn();
						oNOUSGTXTCol.Name = @"NOUSGTXT";
						oNOUSGTXTCol.CommonID = @"ZeroUsageText";
						oNOUSGTXTCol.DataType = @"I";
						oNOUSGTXTCol.ParentObject = t;
						oNOUSGTXTCol.Length = (short)0;
						oNOUSGTXTCol.UseSearchOrder = (short)0;
						oNOUSGTXTCol.ShowSearchOrder = (short)0;
						oNOUSGTXTCol.DefaultValue = @"";
						oNOUSGTXTCol.HasCheckConstraint = false;
						t.Columns.Add(@"NOUSGTXT", oNOUSGTXTCol);
						// Assigning m_SchemaTable is the last step, after every column and the
						// primary key are in place, so this method only ever stores a fully built
						// table. Moving this line earlier would let callers on the fast path
						// receive a partly filled table.
						m_SchemaTable = t;
						#endregion
					}
				}
			}
			
			// Reached on every path: oTable gets either the cached table from an earlier call or
			// the one just built, so it is non-null whenever the method returns normally, and
			// every caller receives the same object.
			oTable = m_SchemaTable;
				
			// The out parameter is assigned before this return on every path, as C# requires, and
			// the result returned is still the initial Success.
			return r;
			
		}
		#endregion
	}
}
#pragma warning restore 1591

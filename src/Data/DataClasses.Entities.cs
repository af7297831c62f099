/*
 * Maps eight tables of the dbo schema to LINQ to SQL entity classes, one class per table, with one
 * private field per column and one public property that the ColumnAttribute binds to that field
 * through its Storage setting. Every property setter follows the same order: it compares the new
 * value with the field, and only when they differ does it raise PropertyChanging, write the field,
 * then raise PropertyChanged with the property name. Because Storage names the private field, LINQ
 * to SQL fills that field directly when it materializes rows, so loading from the database raises
 * no events, while assignments in code do. No association attributes are declared, so any link
 * between these tables, such as the shared idQuest column name, has to be written into queries.
 */
namespace JalmeRel.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for dbo.MedCpr, keyed by a database-generated idMed, with three required integer
	/// columns and three optional ones.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MedCpr")]
	public class MedCpr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, read-only-in-practice argument object with an empty property name, reused
		/// for every PropertyChanging raise in this class, so listeners are told that something is
		/// about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields start at their type defaults: ints at 0, nullable values and strings at
		/// null, until a setter or LINQ to SQL materialization fills them.
		/// </summary>
		private int _idMed;
		
		private int _idcpr;
		
		private int _idQuest;
		
		private System.Nullable<int> _idAns;
		
		private string _txt;
		
		private System.Nullable<System.DateTime> _dtm;
		
		public MedCpr()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means SQL Server assigns idMed through IDENTITY and
		/// LINQ to SQL reads it back after the insert, so a new object holds 0 here until it is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idMed", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idMed
		{
			get
			{
				return this._idMed;
			}
			set
			{
				// The equality guard keeps repeated assignments silent: setting idMed to 7 twice
				// raises events only on the first call, and the change tracker sees no second
				// change.
				if ((this._idMed != value))
				{
					// Changing is raised before the field is written so listeners can still read
					// the old value; Changed is raised after, so they see the new one.
					this.SendPropertyChanging();
					this._idMed = value;
					this.SendPropertyChanged("idMed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idcpr", DbType="Int NOT NULL")]
		public int idcpr
		{
			get
			{
				return this._idcpr;
			}
			set
			{
				if ((this._idcpr != value))
				{
					this.SendPropertyChanging();
					this._idcpr = value;
					this.SendPropertyChanged("idcpr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQuest", DbType="Int NOT NULL")]
		public int idQuest
		{
			get
			{
				return this._idQuest;
			}
			set
			{
				if ((this._idQuest != value))
				{
					this.SendPropertyChanging();
					this._idQuest = value;
					this.SendPropertyChanged("idQuest");
				}
			}
		}
		
		/// <summary>
		/// idAns maps a nullable Int column; the lifted != operator treats null and null as equal,
		/// so clearing an already-null idAns raises nothing, while going from null to 5 or from 5
		/// to null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAns", DbType="Int")]
		public System.Nullable<int> idAns
		{
			get
			{
				return this._idAns;
			}
			set
			{
				if ((this._idAns != value))
				{
					this.SendPropertyChanging();
					this._idAns = value;
					this.SendPropertyChanged("idAns");
				}
			}
		}
		
		/// <summary>
		/// A Text column is excluded from optimistic concurrency checks by UpdateCheck.Never, since
		/// SQL Server cannot compare Text values in a WHERE clause; edits to txt by another user
		/// will not cause a conflict on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txt", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string txt
		{
			get
			{
				return this._txt;
			}
			set
			{
				// String != compares contents, so assigning a different string instance with the
				// same characters counts as no change.
				if ((this._txt != value))
				{
					this.SendPropertyChanging();
					this._txt = value;
					this.SendPropertyChanged("txt");
				}
			}
		}
		
		/// <summary>
		/// dtm is nullable to match the nullable DateTime column; null stays null on insert rather
		/// than becoming DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtm", DbType="DateTime")]
		public System.Nullable<System.DateTime> dtm
		{
			get
			{
				return this._dtm;
			}
			set
			{
				if ((this._dtm != value))
				{
					this.SendPropertyChanging();
					this._dtm = value;
					this.SendPropertyChanged("dtm");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before the field is written; it does nothing when no handler is
		/// subscribed. Being protected virtual, a subclass can override it to intercept changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A fresh PropertyChangedEventArgs is built on each raise because, unlike the changing
		/// event, it carries the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.Gender: an identity key plus a required name of at most 20 characters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Gender")]
	public class Gender : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idGender;
		
		private string _nameGender;
		
		public Gender()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGender", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idGender
		{
			get
			{
				return this._idGender;
			}
			set
			{
				if ((this._idGender != value))
				{
					this.SendPropertyChanging();
					this._idGender = value;
					this.SendPropertyChanged("idGender");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that the column is NOT NULL; the C# field itself can
		/// still hold null, and nameGender starts out null on a new object, so it must be set
		/// before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameGender", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string nameGender
		{
			get
			{
				return this._nameGender;
			}
			set
			{
				if ((this._nameGender != value))
				{
					this.SendPropertyChanging();
					this._nameGender = value;
					this.SendPropertyChanged("nameGender");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.MedQuestGroup: an identity key, a required name of up to 50 characters, and
	/// an optional idCompany.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MedQuestGroup")]
	public class MedQuestGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idQuestGroup;
		
		private string _nameQuestGroup;
		
		private System.Nullable<int> _idCompany;
		
		public MedQuestGroup()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQuestGroup", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idQuestGroup
		{
			get
			{
				return this._idQuestGroup;
			}
			set
			{
				if ((this._idQuestGroup != value))
				{
					this.SendPropertyChanging();
					this._idQuestGroup = value;
					this.SendPropertyChanged("idQuestGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameQuestGroup", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string nameQuestGroup
		{
			get
			{
				return this._nameQuestGroup;
			}
			set
			{
				if ((this._nameQuestGroup != value))
				{
					this.SendPropertyChanging();
					this._nameQuestGroup = value;
					this.SendPropertyChanged("nameQuestGroup");
				}
			}
		}
		
		/// <summary>
		/// idCompany is nullable, so a group row may have no company value at all; queries
		/// comparing it to a number will not match rows where it is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCompany", DbType="Int")]
		public System.Nullable<int> idCompany
		{
			get
			{
				return this._idCompany;
			}
			set
			{
				if ((this._idCompany != value))
				{
					this.SendPropertyChanging();
					this._idCompany = value;
					this.SendPropertyChanged("idCompany");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.MedAnsType, a lookup table of an integer key and a required name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MedAnsType")]
	public class MedAnsType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAnsType;
		
		private string _nameAnsType;
		
		public MedAnsType()
		{
		}
		
		/// <summary>
		/// Unlike the identity keys elsewhere here, idAnsType is not database-generated, so the
		/// caller must assign a unique value before inserting; left unset it is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAnsType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idAnsType
		{
			get
			{
				return this._idAnsType;
			}
			set
			{
				if ((this._idAnsType != value))
				{
					this.SendPropertyChanging();
					this._idAnsType = value;
					this.SendPropertyChanged("idAnsType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameAnsType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string nameAnsType
		{
			get
			{
				return this._nameAnsType;
			}
			set
			{
				if ((this._nameAnsType != value))
				{
					this.SendPropertyChanging();
					this._nameAnsType = value;
					this.SendPropertyChanged("nameAnsType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.WebReservationsStatus, pairing a caller-assigned integer id with an optional
	/// status text.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WebReservationsStatus")]
	public class WebReservationsStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Status;
		
		public WebReservationsStatus()
		{
		}
		
		/// <summary>
		/// id has no IDENTITY, so inserting two objects that both keep the default 0 would collide
		/// on the primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// Status has no CanBeNull=false and the column allows NULL, so a row may exist with no
		/// status text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(50)")]
		public string Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.Artical, keyed by a string code, with a name, group code, stock and price
	/// values, three flags, and created and modified user stamps, all optional except the key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Artical")]
	public class Artical : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The primary key is a string up to 20 characters, so identity comparisons by LINQ to SQL
		/// go through this text value rather than a number.
		/// </summary>
		private string _codeArtical;
		
		private string _nameArtical;
		
		private string _codeArtikalGroup;
		
		private System.Nullable<int> _quantity;
		
		private System.Nullable<decimal> _purchasePrice;
		
		private System.Nullable<decimal> _sellingPrice;
		
		private System.Nullable<bool> _isGroup;
		
		private System.Nullable<int> _idUserCreated;
		
		private System.Nullable<System.DateTime> _dtUserCreated;
		
		private System.Nullable<int> _idUserModifies;
		
		private System.Nullable<System.DateTime> _dtUserModified;
		
		private System.Nullable<bool> _isOptional;
		
		private System.Nullable<bool> _isWeb;
		
		public Artical()
		{
		}
		
		/// <summary>
		/// Being a caller-supplied primary key, codeArtical must be set before insert; changing it
		/// on an already-tracked object alters the object's identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeArtical", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string codeArtical
		{
			get
			{
				return this._codeArtical;
			}
			set
			{
				if ((this._codeArtical != value))
				{
					this.SendPropertyChanging();
					this._codeArtical = value;
					this.SendPropertyChanged("codeArtical");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameArtical", DbType="NVarChar(50)")]
		public string nameArtical
		{
			get
			{
				return this._nameArtical;
			}
			set
			{
				if ((this._nameArtical != value))
				{
					this.SendPropertyChanging();
					this._nameArtical = value;
					this.SendPropertyChanged("nameArtical");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeArtikalGroup", DbType="NVarChar(20)")]
		public string codeArtikalGroup
		{
			get
			{
				return this._codeArtikalGroup;
			}
			set
			{
				if ((this._codeArtikalGroup != value))
				{
					this.SendPropertyChanging();
					this._codeArtikalGroup = value;
					this.SendPropertyChanged("codeArtikalGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quantity", DbType="Int")]
		public System.Nullable<int> quantity
		{
			get
			{
				return this._quantity;
			}
			set
			{
				if ((this._quantity != value))
				{
					this.SendPropertyChanging();
					this._quantity = value;
					this.SendPropertyChanged("quantity");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two digits after the decimal point, so a value such as 12.345 does
		/// not fit that scale exactly when stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_purchasePrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> purchasePrice
		{
			get
			{
				return this._purchasePrice;
			}
			set
			{
				if ((this._purchasePrice != value))
				{
					this.SendPropertyChanging();
					this._purchasePrice = value;
					this.SendPropertyChanged("purchasePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sellingPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> sellingPrice
		{
			get
			{
				return this._sellingPrice;
			}
			set
			{
				if ((this._sellingPrice != value))
				{
					this.SendPropertyChanging();
					this._sellingPrice = value;
					this.SendPropertyChanged("sellingPrice");
				}
			}
		}
		
		/// <summary>
		/// Nullable bool mapped to a Bit column gives three states: true, false, and null when the
		/// column was never set; callers testing isGroup == true treat null like false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isGroup", DbType="Bit")]
		public System.Nullable<bool> isGroup
		{
			get
			{
				return this._isGroup;
			}
			set
			{
				if ((this._isGroup != value))
				{
					this.SendPropertyChanging();
					this._isGroup = value;
					this.SendPropertyChanged("isGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUserCreated", DbType="Int")]
		public System.Nullable<int> idUserCreated
		{
			get
			{
				return this._idUserCreated;
			}
			set
			{
				if ((this._idUserCreated != value))
				{
					this.SendPropertyChanging();
					this._idUserCreated = value;
					this.SendPropertyChanged("idUserCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtUserCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> dtUserCreated
		{
			get
			{
				return this._dtUserCreated;
			}
			set
			{
				if ((this._dtUserCreated != value))
				{
					this.SendPropertyChanging();
					this._dtUserCreated = value;
					this.SendPropertyChanged("dtUserCreated");
				}
			}
		}
		
		/// <summary>
		/// idUserModifies and dtUserModified are plain columns with no automatic fill here;
		/// whatever code saves an Artical must set them itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idUserModifies", DbType="Int")]
		public System.Nullable<int> idUserModifies
		{
			get
			{
				return this._idUserModifies;
			}
			set
			{
				if ((this._idUserModifies != value))
				{
					this.SendPropertyChanging();
					this._idUserModifies = value;
					this.SendPropertyChanged("idUserModifies");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtUserModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> dtUserModified
		{
			get
			{
				return this._dtUserModified;
			}
			set
			{
				if ((this._dtUserModified != value))
				{
					this.SendPropertyChanging();
					this._dtUserModified = value;
					this.SendPropertyChanged("dtUserModified");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isOptional", DbType="Bit")]
		public System.Nullable<bool> isOptional
		{
			get
			{
				return this._isOptional;
			}
			set
			{
				if ((this._isOptional != value))
				{
					this.SendPropertyChanging();
					this._isOptional = value;
					this.SendPropertyChanged("isOptional");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isWeb", DbType="Bit")]
		public System.Nullable<bool> isWeb
		{
			get
			{
				return this._isWeb;
			}
			set
			{
				if ((this._isWeb != value))
				{
					this.SendPropertyChanging();
					this._isWeb = value;
					this.SendPropertyChanged("isWeb");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.MedQuest: an identity key, the required idQuestGroup number, required
	/// question text, an optional sort value and an optional required flag.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MedQuest")]
	public class MedQuest : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idQuest;
		
		private int _idQuestGroup;
		
		private string _txtQuest;
		
		private System.Nullable<decimal> _questSort;
		
		private System.Nullable<bool> _isRequired;
		
		public MedQuest()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQuest", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idQuest
		{
			get
			{
				return this._idQuest;
			}
			set
			{
				if ((this._idQuest != value))
				{
					this.SendPropertyChanging();
					this._idQuest = value;
					this.SendPropertyChanged("idQuest");
				}
			}
		}
		
		/// <summary>
		/// idQuestGroup is NOT NULL and an int, so a new question defaults to group 0 unless
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQuestGroup", DbType="Int NOT NULL")]
		public int idQuestGroup
		{
			get
			{
				return this._idQuestGroup;
			}
			set
			{
				if ((this._idQuestGroup != value))
				{
					this.SendPropertyChanging();
					this._idQuestGroup = value;
					this.SendPropertyChanged("idQuestGroup");
				}
			}
		}
		
		/// <summary>
		/// Required Text column excluded from concurrency checks for the same reason as MedCpr.txt;
		/// CanBeNull=false marks it non-nullable to LINQ to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txtQuest", DbType="Text NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string txtQuest
		{
			get
			{
				return this._txtQuest;
			}
			set
			{
				if ((this._txtQuest != value))
				{
					this.SendPropertyChanging();
					this._txtQuest = value;
					this.SendPropertyChanged("txtQuest");
				}
			}
		}
		
		/// <summary>
		/// Decimal(8,2) allows six digits before the point and two after, so the largest value is
		/// 999999.99; fractional values like 1.5 let a question be ordered between 1 and 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_questSort", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> questSort
		{
			get
			{
				return this._questSort;
			}
			set
			{
				if ((this._questSort != value))
				{
					this.SendPropertyChanging();
					this._questSort = value;
					this.SendPropertyChanged("questSort");
				}
			}
		}
		
		/// <summary>
		/// isRequired is null when the column holds NULL, which is distinct from an explicit false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isRequired", DbType="Bit")]
		public System.Nullable<bool> isRequired
		{
			get
			{
				return this._isRequired;
			}
			set
			{
				if ((this._isRequired != value))
				{
					this.SendPropertyChanging();
					this._isRequired = value;
					this.SendPropertyChanged("isRequired");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Entity for dbo.MedAns; the class name MedAn differs from the table name, so queries use
	/// MedAn while the SQL targets MedAns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MedAns")]
	public class MedAn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idAns;
		
		private int _idAnsType;
		
		private int _idQuest;
		
		private int _idQueryType;
		
		private string _txtAns;
		
		private System.Nullable<int> _ansSort;
		
		private System.Nullable<int> _idQuestSkills;
		
		private System.Nullable<int> _idQuestNext;
		
		public MedAn()
		{
		}
		
		/// <summary>
		/// idAns is one half of a composite primary key; together with idQueryType it identifies a
		/// row, so two rows may share an idAns if their idQueryType differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAns", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idAns
		{
			get
			{
				return this._idAns;
			}
			set
			{
				if ((this._idAns != value))
				{
					this.SendPropertyChanging();
					this._idAns = value;
					this.SendPropertyChanged("idAns");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idAnsType", DbType="Int NOT NULL")]
		public int idAnsType
		{
			get
			{
				return this._idAnsType;
			}
			set
			{
				if ((this._idAnsType != value))
				{
					this.SendPropertyChanging();
					this._idAnsType = value;
					this.SendPropertyChanged("idAnsType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQuest", DbType="Int NOT NULL")]
		public int idQuest
		{
			get
			{
				return this._idQuest;
			}
			set
			{
				if ((this._idQuest != value))
				{
					this.SendPropertyChanging();
					this._idQuest = value;
					this.SendPropertyChanged("idQuest");
				}
			}
		}
		
		/// <summary>
		/// Second key column; neither key column is database-generated, so both must be set before
		/// insert, and the pair (idAns, idQueryType) must be unique.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQueryType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idQueryType
		{
			get
			{
				return this._idQueryType;
			}
			set
			{
				if ((this._idQueryType != value))
				{
					this.SendPropertyChanging();
					this._idQueryType = value;
					this.SendPropertyChanged("idQueryType");
				}
			}
		}
		
		/// <summary>
		/// Answer text is required and limited to 50 characters, shorter than the Text columns used
		/// for questions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_txtAns", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string txtAns
		{
			get
			{
				return this._txtAns;
			}
			set
			{
				if ((this._txtAns != value))
				{
					this.SendPropertyChanging();
					this._txtAns = value;
					this.SendPropertyChanged("txtAns");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ansSort", DbType="Int")]
		public System.Nullable<int> ansSort
		{
			get
			{
				return this._ansSort;
			}
			set
			{
				if ((this._ansSort != value))
				{
					this.SendPropertyChanging();
					this._ansSort = value;
					this.SendPropertyChanged("ansSort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQuestSkills", DbType="Int")]
		public System.Nullable<int> idQuestSkills
		{
			get
			{
				return this._idQuestSkills;
			}
			set
			{
				if ((this._idQuestSkills != value))
				{
					this.SendPropertyChanging();
					this._idQuestSkills = value;
					this.SendPropertyChanged("idQuestSkills");
				}
			}
		}
		
		/// <summary>
		/// idQuestNext is a nullable integer with no declared association; whatever it points to is
		/// resolved only by code that queries it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQuestNext", DbType="Int")]
		public System.Nullable<int> idQuestNext
		{
			get
			{
				return this._idQuestNext;
			}
			set
			{
				if ((this._idQuestNext != value))
				{
					this.SendPropertyChanging();
					this._idQuestNext = value;
					this.SendPropertyChanged("idQuestNext");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same raise pattern as in the other classes; each class carries its own copy of these
		/// helpers and its own shared empty-name argument.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

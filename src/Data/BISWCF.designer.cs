namespace JalmeRel.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WebArrangementInsurance")]
	public partial class WebArrangementInsurance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idInsurance;
		
		private System.Guid _idWebReservation;
		
		private string _name;
		
		private System.Nullable<int> _idGender;
		
		private System.Nullable<System.DateTime> _dateOfBirt;
		
		private System.Nullable<int> _days;
		
		private System.Nullable<decimal> _totalAmount;
		
		private System.Nullable<decimal> _insuredAmount;
		
		private string _typeInsurance;
		
		private System.Nullable<decimal> _BonusCost;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnidInsuranceChanging(int value);
    partial void OnidInsuranceChanged();
    partial void OnidWebReservationChanging(System.Guid value);
    partial void OnidWebReservationChanged();
    partial void OnnameChanging(string value);
    partial void OnnameChanged();
    partial void OnidGenderChanging(System.Nullable<int> value);
    partial void OnidGenderChanged();
    partial void OndateOfBirtChanging(System.Nullable<System.DateTime> value);
    partial void OndateOfBirtChanged();
    partial void OndaysChanging(System.Nullable<int> value);
    partial void OndaysChanged();
    partial void OntotalAmountChanging(System.Nullable<decimal> value);
    partial void OntotalAmountChanged();
    partial void OninsuredAmountChanging(System.Nullable<decimal> value);
    partial void OninsuredAmountChanged();
    partial void OntypeInsuranceChanging(string value);
    partial void OntypeInsuranceChanged();
    partial void OnBonusCostChanging(System.Nullable<decimal> value);
    partial void OnBonusCostChanged();
    #endregion
    
    public WebArrangementInsurance()
    {
      OnCreated();
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idInsurance", DbType="Int NOT NULL")]
		public int idInsurance
		{
			get
			{
				return this._idInsurance;
			}
			set
			{
				if ((this._idInsurance != value))
				{
					this.OnidInsuranceChanging(value);
					this.SendPropertyChanging();
					this._idInsurance = value;
					this.SendPropertyChanged("idInsurance");
					this.OnidInsuranceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idWebReservation", DbType="UniqueIdentifier NOT NULL")]
		public System.Guid idWebReservation
		{
			get
			{
				return this._idWebReservation;
			}
			set
			{
				if ((this._idWebReservation != value))
				{
					this.OnidWebReservationChanging(value);
					this.SendPropertyChanging();
					this._idWebReservation = value;
					this.SendPropertyChanged("idWebReservation");
					this.OnidWebReservationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(50)")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this.OnnameChanging(value);
					this.SendPropertyChanging();
					this._name = value;
					this.SendPropertyChanged("name");
					this.OnnameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idGender", DbType="Int")]
		public System.Nullable<int> idGender
		{
			get
			{
				return this._idGender;
			}
			set
			{
				if ((this._idGender != value))
				{
					this.OnidGenderChanging(value);
					this.SendPropertyChanging();
					this._idGender = value;
					this.SendPropertyChanged("idGender");
					this.OnidGenderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateOfBirt", DbType="Date")]
		public System.Nullable<System.DateTime> dateOfBirt
		{
			get
			{
				return this._dateOfBirt;
			}
			set
			{
				if ((this._dateOfBirt != value))
				{
					this.OndateOfBirtChanging(value);
					this.SendPropertyChanging();
					this._dateOfBirt = value;
					this.SendPropertyChanged("dateOfBirt");
					this.OndateOfBirtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_days", DbType="Int")]
		public System.Nullable<int> days
		{
			get
			{
				return this._days;
			}
			set
			{
				if ((this._days != value))
				{
					this.OndaysChanging(value);
					this.SendPropertyChanging();
					this._days = value;
					this.SendPropertyChanged("days");
					this.OndaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_totalAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> totalAmount
		{
			get
			{
				return this._totalAmount;
			}
			set
			{
				if ((this._totalAmount != value))
				{
					this.OntotalAmountChanging(value);
					this.SendPropertyChanging();
					this._totalAmount = value;
					this.SendPropertyChanged("totalAmount");
					this.OntotalAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_insuredAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> insuredAmount
		{
			get
			{
				return this._insuredAmount;
			}
			set
			{
				if ((this._insuredAmount != value))
				{
					this.OninsuredAmountChanging(value);
					this.SendPropertyChanging();
					this._insuredAmount = value;
					this.SendPropertyChanged("insuredAmount");
					this.OninsuredAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_typeInsurance", DbType="NVarChar(2)")]
		public string typeInsurance
		{
			get
			{
				return this._typeInsurance;
			}
			set
			{
				if ((this._typeInsurance != value))
				{
					this.OntypeInsuranceChanging(value);
					this.SendPropertyChanging();
					this._typeInsurance = value;
					this.SendPropertyChanged("typeInsurance");
					this.OntypeInsuranceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BonusCost
		{
			get
			{
				return this._BonusCost;
			}
			set
			{
				if ((this._BonusCost != value))
				{
					this.OnBonusCostChanging(value);
					this.SendPropertyChanging();
					this._BonusCost = value;
					this.SendPropertyChanged("BonusCost");
					this.OnBonusCostChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InsuranceTravel")]
	public partial class InsuranceTravel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idArticle;
		
		private string _nameArticle;
		
		private System.Nullable<decimal> _pricePerDay;
		
		private System.Nullable<System.DateTime> _dtFrom;
		
		private System.Nullable<System.DateTime> _dtTo;
		
		private System.Nullable<decimal> _polisCosts;
		
		private string _codeInsurance;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidArticleChanging(int value);
    partial void OnidArticleChanged();
    partial void OnnameArticleChanging(string value);
    partial void OnnameArticleChanged();
    partial void OnpricePerDayChanging(System.Nullable<decimal> value);
    partial void OnpricePerDayChanged();
    partial void OndtFromChanging(System.Nullable<System.DateTime> value);
    partial void OndtFromChanged();
    partial void OndtToChanging(System.Nullable<System.DateTime> value);
    partial void OndtToChanged();
    partial void OnpolisCostsChanging(System.Nullable<decimal> value);
    partial void OnpolisCostsChanged();
    partial void OncodeInsuranceChanging(string value);
    partial void OncodeInsuranceChanged();
    #endregion
    
    public InsuranceTravel()
    {
      OnCreated();
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idArticle", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int idArticle
		{
			get
			{
				return this._idArticle;
			}
			set
			{
				if ((this._idArticle != value))
				{
					this.OnidArticleChanging(value);
					this.SendPropertyChanging();
					this._idArticle = value;
					this.SendPropertyChanged("idArticle");
					this.OnidArticleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameArticle", DbType="NVarChar(50)")]
		public string nameArticle
		{
			get
			{
				return this._nameArticle;
			}
			set
			{
				if ((this._nameArticle != value))
				{
					this.OnnameArticleChanging(value);
					this.SendPropertyChanging();
					this._nameArticle = value;
					this.SendPropertyChanged("nameArticle");
					this.OnnameArticleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pricePerDay", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> pricePerDay
		{
			get
			{
				return this._pricePerDay;
			}
			set
			{
				if ((this._pricePerDay != value))
				{
					this.OnpricePerDayChanging(value);
					this.SendPropertyChanging();
					this._pricePerDay = value;
					this.SendPropertyChanged("pricePerDay");
					this.OnpricePerDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtFrom", DbType="Date")]
		public System.Nullable<System.DateTime> dtFrom
		{
			get
			{
				return this._dtFrom;
			}
			set
			{
				if ((this._dtFrom != value))
				{
					this.OndtFromChanging(value);
					this.SendPropertyChanging();
					this._dtFrom = value;
					this.SendPropertyChanged("dtFrom");
					this.OndtFromChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dtTo", DbType="Date")]
		public System.Nullable<System.DateTime> dtTo
		{
			get
			{
				return this._dtTo;
			}
			set
			{
				if ((this._dtTo != value))
				{
					this.OndtToChanging(value);
					this.SendPropertyChanging();
					this._dtTo = value;
					this.SendPropertyChanged("dtTo");
					this.OndtToChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_polisCosts", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> polisCosts
		{
			get
			{
				return this._polisCosts;
			}
			set
			{
				if ((this._polisCosts != value))
				{
					this.OnpolisCostsChanging(value);
					this.SendPropertyChanging();
					this._polisCosts = value;
					this.SendPropertyChanged("polisCosts");
					this.OnpolisCostsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_codeInsurance", DbType="NVarChar(50)")]
		public string codeInsurance
		{
			get
			{
				return this._codeInsurance;
			}
			set
			{
				if ((this._codeInsurance != value))
				{
					this.OncodeInsuranceChanging(value);
					this.SendPropertyChanging();
					this._codeInsurance = value;
					this.SendPropertyChanged("codeInsurance");
					this.OncodeInsuranceChanged();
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
}
#pragma warning restore 1591

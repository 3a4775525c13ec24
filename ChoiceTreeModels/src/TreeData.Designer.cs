[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TreeDataModel", "FK_QuestionChoice_Choice", "Choice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ChoiceTree.Models.Choice), "QuestionChoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ChoiceTree.Models.QuestionChoice), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TreeDataModel", "FK_QuestionChoice_Question", "Question", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ChoiceTree.Models.Question), "QuestionChoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ChoiceTree.Models.QuestionChoice), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TreeDataModel", "FK_Tree_Question", "Question", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ChoiceTree.Models.Question), "Tree", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ChoiceTree.Models.Tree), true)]

namespace ChoiceTree.Models {
	/// <summary>
	/// There are no comments for TreeDataEntities in the schema.
	/// </summary>
	public class TreeDataEntities : global::System.Data.Objects.ObjectContext	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new TreeDataEntities object using the connection string found in the 'TreeDataEntities' section of the application configuration file.
		/// </summary>
		public TreeDataEntities() : 
				base("name=TreeDataEntities", "TreeDataEntities")
		{
			this.ContextOptions.LazyLoadingEnabled = true;
		}
	
		/// <summary>
		/// Initialize a new TreeDataEntities object.
		/// </summary>
		public TreeDataEntities(string connectionString) : 
				base(connectionString, "TreeDataEntities")
		{
			this.ContextOptions.LazyLoadingEnabled = true;
		}
	
		/// <summary>
		/// Initialize a new TreeDataEntities object.
		/// </summary>
		public TreeDataEntities(global::System.Data.EntityClient.EntityConnection connection) : 
				base(connection, "TreeDataEntities")
		{
			this.ContextOptions.LazyLoadingEnabled = true;
		}
		#endregion
	
		#region ObjectSet Properties
		private global::System.Data.Objects.ObjectSet<global::ChoiceTree.Models.Choice> _Choices;

		/// <summary>
		/// There are no comments for Choices in the schema.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<Choice> Choices
		{
			get
			{
				if ((_Choices == null))
				{
					_Choices = base.CreateObjectSet<global::ChoiceTree.Models.Choice>("Choices");
				}
				return _Choices;
			}
		}
		private global::System.Data.Objects.ObjectSet<global::ChoiceTree.Models.Question> _Questions;

		/// <summary>
		/// There are no comments for Questions in the schema.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<Question> Questions
		{
			get
			{
				if ((_Questions == null))
				{
					_Questions = base.CreateObjectSet<global::ChoiceTree.Models.Question>("Questions");
				}
				return _Questions;
			}
		}
		private global::System.Data.Objects.ObjectSet<global::ChoiceTree.Models.QuestionChoice> _QuestionChoices;

		/// <summary>
		/// There are no comments for QuestionChoices in the schema.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<QuestionChoice> QuestionChoices
		{
			get
			{
				if ((_QuestionChoices == null))
				{
					_QuestionChoices = base.CreateObjectSet<global::ChoiceTree.Models.QuestionChoice>("QuestionChoices");
				}
				return _QuestionChoices;
			}
		}
		private global::System.Data.Objects.ObjectSet<global::ChoiceTree.Models.Tree> _Trees;

		/// <summary>
		/// There are no comments for Trees in the schema.
		/// </summary>
		public global::System.Data.Objects.ObjectSet<Tree> Trees
		{
			get
			{
				if ((_Trees == null))
				{
					_Trees = base.CreateObjectSet<global::ChoiceTree.Models.Tree>("Trees");
				}
				return _Trees;
			}
		}
		#endregion
		#region AddTo Methods
	
		/// <summary>
		/// Deprecated Method for adding a new object to the Choices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToChoices(Choice choice)
		{
			base.AddObject("Choices", choice);
		}
	
		/// <summary>
		/// Deprecated Method for adding a new object to the Questions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToQuestions(Question question)
		{
			base.AddObject("Questions", question);
		}
	
		/// <summary>
		/// Deprecated Method for adding a new object to the QuestionChoices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToQuestionChoices(QuestionChoice questionChoice)
		{
			base.AddObject("QuestionChoices", questionChoice);
		}
	
		/// <summary>
		/// Deprecated Method for adding a new object to the Trees EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
		/// </summary>
		public void AddToTrees(Tree tree)
		{
			base.AddObject("Trees", tree);
		}
		#endregion
	}
	

	#region Entities
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TreeDataModel", Name="Choice")]
	public class Choice : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new Choice object.
		/// </summary>
		/// <param name="choiceID">Initial value of the choiceID property.</param>
		/// <param name="choiceText">Initial value of the choiceText property.</param>
		/// <param name="nextQuestionID">Initial value of the nextQuestionID property.</param>
		public static Choice CreateChoice(global::System.Int32 choiceID, global::System.String choiceText, global::System.Int32 nextQuestionID)
		{
			Choice choice = new Choice();
			choice.choiceID = choiceID;
			choice.choiceText = choiceText;
			choice.nextQuestionID = nextQuestionID;
			return choice;
		}
		#endregion
		#region Primitive Properties
		private global::System.Int32 _choiceID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 choiceID
		{
			get
			{
				return _choiceID;
			}
			set
			{
				if (_choiceID != value)
				{
					ReportPropertyChanging("choiceID");
					_choiceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("choiceID");
				}
			}
		}
		private global::System.String _choiceText;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String choiceText
		{
			get
			{
				return _choiceText;
			}
			set
			{
				ReportPropertyChanging("choiceText");
				_choiceText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("choiceText");
			}
		}
		private global::System.Int32 _nextQuestionID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 nextQuestionID
		{
			get
			{
				return _nextQuestionID;
			}
			set
			{
				ReportPropertyChanging("nextQuestionID");
				_nextQuestionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("nextQuestionID");
			}
		}
		#endregion
		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_QuestionChoice_Choice", "QuestionChoice")]
		public global::System.Data.Objects.DataClasses.EntityCollection<QuestionChoice> QuestionChoices
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ChoiceTree.Models.QuestionChoice>("TreeDataModel.FK_QuestionChoice_Choice", "QuestionChoice");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ChoiceTree.Models.QuestionChoice>("TreeDataModel.FK_QuestionChoice_Choice", "QuestionChoice", value);
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TreeDataModel", Name="Question")]
	public class Question : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new Question object.
		/// </summary>
		/// <param name="questionID">Initial value of the questionID property.</param>
		public static Question CreateQuestion(global::System.Int32 questionID)
		{
			Question question = new Question();
			question.questionID = questionID;
			return question;
		}
		#endregion
		#region Primitive Properties
		private global::System.Int32 _questionID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 questionID
		{
			get
			{
				return _questionID;
			}
			set
			{
				if (_questionID != value)
				{
					ReportPropertyChanging("questionID");
					_questionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("questionID");
				}
			}
		}
		private global::System.String _questionText;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String questionText
		{
			get
			{
				return _questionText;
			}
			set
			{
				ReportPropertyChanging("questionText");
				_questionText = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("questionText");
			}
		}
		#endregion
		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_QuestionChoice_Question", "QuestionChoice")]
		public global::System.Data.Objects.DataClasses.EntityCollection<QuestionChoice> QuestionChoices
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ChoiceTree.Models.QuestionChoice>("TreeDataModel.FK_QuestionChoice_Question", "QuestionChoice");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ChoiceTree.Models.QuestionChoice>("TreeDataModel.FK_QuestionChoice_Question", "QuestionChoice", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_Tree_Question", "Tree")]
		public global::System.Data.Objects.DataClasses.EntityCollection<Tree> Trees
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::ChoiceTree.Models.Tree>("TreeDataModel.FK_Tree_Question", "Tree");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::ChoiceTree.Models.Tree>("TreeDataModel.FK_Tree_Question", "Tree", value);
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TreeDataModel", Name="QuestionChoice")]
	public class QuestionChoice : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new QuestionChoice object.
		/// </summary>
		/// <param name="questionChoiceID">Initial value of the questionChoiceID property.</param>
		/// <param name="questionID">Initial value of the questionID property.</param>
		/// <param name="choiceID">Initial value of the choiceID property.</param>
		public static QuestionChoice CreateQuestionChoice(global::System.Int32 questionChoiceID, global::System.Int32 questionID, global::System.Int32 choiceID)
		{
			QuestionChoice questionChoice = new QuestionChoice();
			questionChoice.questionChoiceID = questionChoiceID;
			questionChoice.questionID = questionID;
			questionChoice.choiceID = choiceID;
			return questionChoice;
		}
		#endregion
		#region Primitive Properties
		private global::System.Int32 _questionChoiceID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 questionChoiceID
		{
			get
			{
				return _questionChoiceID;
			}
			set
			{
				if (_questionChoiceID != value)
				{
					ReportPropertyChanging("questionChoiceID");
					_questionChoiceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("questionChoiceID");
				}
			}
		}
		private global::System.Int32 _questionID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 questionID
		{
			get
			{
				return _questionID;
			}
			set
			{
				ReportPropertyChanging("questionID");
				_questionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("questionID");
			}
		}
		private global::System.Int32 _choiceID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 choiceID
		{
			get
			{
				return _choiceID;
			}
			set
			{
				ReportPropertyChanging("choiceID");
				_choiceID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("choiceID");
			}
		}
		#endregion
		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_QuestionChoice_Choice", "Choice")]
		public Choice Choice
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Choice>("TreeDataModel.FK_QuestionChoice_Choice", "Choice").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Choice>("TreeDataModel.FK_QuestionChoice_Choice", "Choice").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<Choice> ChoiceReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Choice>("TreeDataModel.FK_QuestionChoice_Choice", "Choice");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ChoiceTree.Models.Choice>("TreeDataModel.FK_QuestionChoice_Choice", "Choice", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_QuestionChoice_Question", "Question")]
		public Question Question
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Question>("TreeDataModel.FK_QuestionChoice_Question", "Question").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Question>("TreeDataModel.FK_QuestionChoice_Question", "Question").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<Question> QuestionReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Question>("TreeDataModel.FK_QuestionChoice_Question", "Question");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ChoiceTree.Models.Question>("TreeDataModel.FK_QuestionChoice_Question", "Question", value);
				}
			}
		}
		#endregion
	}
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="TreeDataModel", Name="Tree")]
	public class Tree : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new Tree object.
		/// </summary>
		/// <param name="treeID">Initial value of the treeID property.</param>
		/// <param name="treeName">Initial value of the treeName property.</param>
		/// <param name="startingQuestionID">Initial value of the startingQuestionID property.</param>
		public static Tree CreateTree(global::System.Int32 treeID, global::System.String treeName, global::System.Int32 startingQuestionID)
		{
			Tree tree = new Tree();
			tree.treeID = treeID;
			tree.treeName = treeName;
			tree.startingQuestionID = startingQuestionID;
			return tree;
		}
		#endregion
		#region Primitive Properties
		private global::System.Int32 _treeID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 treeID
		{
			get
			{
				return _treeID;
			}
			set
			{
				if (_treeID != value)
				{
					ReportPropertyChanging("treeID");
					_treeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("treeID");
				}
			}
		}
		private global::System.String _treeName;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String treeName
		{
			get
			{
				return _treeName;
			}
			set
			{
				ReportPropertyChanging("treeName");
				_treeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("treeName");
			}
		}
		private global::System.Int32 _startingQuestionID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 startingQuestionID
		{
			get
			{
				return _startingQuestionID;
			}
			set
			{
				ReportPropertyChanging("startingQuestionID");
				_startingQuestionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("startingQuestionID");
			}
		}
		#endregion
		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnoreAttribute()]
		[global::System.Xml.Serialization.SoapIgnoreAttribute()]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_Tree_Question", "Question")]
		public Question Question
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Question>("TreeDataModel.FK_Tree_Question", "Question").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Question>("TreeDataModel.FK_Tree_Question", "Question").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<Question> QuestionReference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::ChoiceTree.Models.Question>("TreeDataModel.FK_Tree_Question", "Question");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::ChoiceTree.Models.Question>("TreeDataModel.FK_Tree_Question", "Question", value);
				}
			}
		}
		#endregion
	}

	#endregion
	
}

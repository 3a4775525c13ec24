/*
 * Entity Framework entity for one question in TreeDataModel: a key, optional text, and two
 * collections reached through relationships. One collection holds the link rows pairing it with
 * choices; the other holds the trees that point to it as their question. Scalar setters follow the
 * same sequence as the other entities: hook, ReportPropertyChanging, field write,
 * ReportPropertyChanged, hook. This lets the owning ObjectContext record each change. Only the key
 * is required, so the factory takes just that.
 */
namespace ChoiceTree.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="TreeDataModel", Name="Question")]
    public partial class Question : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Question object.
        /// </summary>
        /// <param name="questionID">Initial value of the questionID property.</param>
        public static Question CreateQuestion(global::System.Int32 questionID)
        {
            // questionText may be null, so a question can be created from its key alone.
            Question question = new Question();
            question.questionID = questionID;
            return question;
        }
        #endregion

        #region Primitive Properties
    
        private int _questionID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int questionID
        {
            get
            {
                return _questionID;
            }
            set
            {
                // The key setter alone skips all work when the value is unchanged, so re-assigning
                // the same key is silent.
                if (_questionID != value)
                {
                    OnquestionIDChanging(value);
                    ReportPropertyChanging("questionID");
                    _questionID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("questionID");
                    OnquestionIDChanged();
                }
            }
        }
    
        private string _questionText;
        /// <summary>
        /// IsNullable=true here, unlike the other text properties in the model, so a question may
        /// have no text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string questionText
        {
            get
            {
                return _questionText;
            }
            set
            {
                OnquestionTextChanging(value);
                ReportPropertyChanging("questionText");
                // Passing true allows null, so clearing the text stores null instead of throwing.
                _questionText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("questionText");
                OnquestionTextChanged();
            }
        }

        #endregion

        #region Partial Methods

        /// <summary>
        /// These hooks compile away unless another partial declaration implements them.
        /// </summary>
        partial void OnquestionIDChanging(global::System.Int32 value);
        partial void OnquestionIDChanged();
        partial void OnquestionTextChanging(global::System.String value);
        partial void OnquestionTextChanged();

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// Many end of FK_QuestionChoice_Question: each entry is a link row pairing this question
        /// with one choice.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_QuestionChoice_Question", "QuestionChoice")]
        public EntityCollection<QuestionChoice> QuestionChoices
        {
            get
            {
                // Returns the collection held by the relationship manager rather than a field, so
                // it reflects whatever the context has loaded or attached for this relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QuestionChoice>("TreeDataModel.FK_QuestionChoice_Question", "QuestionChoice");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QuestionChoice>("TreeDataModel.FK_QuestionChoice_Question", "QuestionChoice", value);
                }
            }
        }
    
        /// <summary>
        /// Many end of FK_Tree_Question: several trees can reference this same question as their
        /// single Question.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("TreeDataModel", "FK_Tree_Question", "Tree")]
        public EntityCollection<Tree> Trees
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Tree>("TreeDataModel.FK_Tree_Question", "Tree");
            }
            set
            {
                // A null assignment is ignored, so the current collection stays attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Tree>("TreeDataModel.FK_Tree_Question", "Tree", value);
                }
            }
        }

        #endregion

    }
}

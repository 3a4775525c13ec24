[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute()]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TreeDataModel", "FK_QuestionChoice_Choice", "Choice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ChoiceTree.Models.Choice), "QuestionChoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ChoiceTree.Models.QuestionChoice), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TreeDataModel", "FK_QuestionChoice_Question", "Question", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ChoiceTree.Models.Question), "QuestionChoice", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ChoiceTree.Models.QuestionChoice), true)]
[assembly: global::System.Data.Objects.DataClasses.EdmRelationshipAttribute("TreeDataModel", "FK_Tree_Question", "Question", global::System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(global::ChoiceTree.Models.Question), "Tree", global::System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(global::ChoiceTree.Models.Tree), true)]

namespace ChoiceTree.Models
{
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    
    
    public partial class TreeDataEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Looks up the connection string named TreeDataEntities in the application configuration;
        /// the second argument is the default container name.
        /// </summary>
        public TreeDataEntities()
            : base("name=TreeDataEntities", "TreeDataEntities")
        {
            // Navigation properties such as Question.QuestionChoices load on first access, which
            // works only while this context is still open.
            this.ContextOptions.LazyLoadingEnabled = true;
            // Runs after the options are set, so any implementation of the hook sees lazy loading
            // already enabled.
            OnContextCreated();
        }
    
        /// <summary>
        /// The string is passed on as given, either as a full entity connection string or as a
        /// name=... reference.
        /// </summary>
        public TreeDataEntities(string connectionString)
            : base(connectionString, "TreeDataEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Uses the given EntityConnection instead of building one from configuration.
        /// </summary>
        public TreeDataEntities(EntityConnection connection)
            : base(connection, "TreeDataEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #endregion

        #region Partial Methods
    
        /// <summary>
        /// This is an optional hook. If no part of the class implements it, calls to it have no
        /// effect.
        /// </summary>
        partial void OnContextCreated();

        #endregion
    
        #region ObjectSet Properties
    
        public ObjectSet<Choice> Choices
        {
            get
            {
                // Each set is created on first access and then reused for the rest of this
                // context's life.
                if ((_Choices == null))
                {
                    // The name must match the entity set name in the model container.
                    _Choices = base.CreateObjectSet<Choice>("Choices");
                }
                return _Choices;
            }
        }
        private ObjectSet<Choice> _Choices;
    
        public ObjectSet<Question> Questions
        {
            get
            {
                if ((_Questions == null))
                {
                    _Questions = base.CreateObjectSet<Question>("Questions");
                }
                return _Questions;
            }
        }
        private ObjectSet<Question> _Questions;
    
        public ObjectSet<QuestionChoice> QuestionChoices
        {
            get
            {
                if ((_QuestionChoices == null))
                {
                    _QuestionChoices = base.CreateObjectSet<QuestionChoice>("QuestionChoices");
                }
                return _QuestionChoices;
            }
        }
        private ObjectSet<QuestionChoice> _QuestionChoices;
    
        public ObjectSet<Tree> Trees
        {
            get
            {
                if ((_Trees == null))
                {
                    _Trees = base.CreateObjectSet<Tree>("Trees");
                }
                return _Trees;
            }
        }
        private ObjectSet<Tree> _Trees;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Choices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToChoices(Choice choice)
        {
            // This only marks the object as Added; nothing is written to the database until
            // SaveChanges is called.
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
}

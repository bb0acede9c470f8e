namespace Velnera.Common.DataWS {
    
    
    public partial class DataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event GetProjectTemplateBomListCompletedEventHandler GetProjectTemplateBomListCompleted;
        
        public event InsertProjectTemplateBomCompletedEventHandler InsertProjectTemplateBomCompleted;
        
        public event UpdateProjectTemplateBomCompletedEventHandler UpdateProjectTemplateBomCompleted;
        
        public event UpdateProjectTemplateBomDataSetCompletedEventHandler UpdateProjectTemplateBomDataSetCompleted;
        
        public event DeleteProjectTemplateBomCompletedEventHandler DeleteProjectTemplateBomCompleted;
        
        public event InsertProjectTemplateTreeCompletedEventHandler InsertProjectTemplateTreeCompleted;
        
        public event GetSameNameCompletedEventHandler GetSameNameCompleted;
        
        public event ExistNameCompletedEventHandler ExistNameCompleted;
        
        public event UpdateProjectTemplateTreeCompletedEventHandler UpdateProjectTemplateTreeCompleted;
        
        public event UpdateProjectTemplateTreesCompletedEventHandler UpdateProjectTemplateTreesCompleted;
        
        public event DeleteProjectTemplateTreeCompletedEventHandler DeleteProjectTemplateTreeCompleted;
        
        public event ShareProjectTemplateTreeCompletedEventHandler ShareProjectTemplateTreeCompleted;
        
        public event ProjectTemplateTreeMoveCompletedEventHandler ProjectTemplateTreeMoveCompleted;
        
        public event UpdateProjectTemplateTreePriceCompletedEventHandler UpdateProjectTemplateTreePriceCompleted;
        
        public event GetPageFactoryProductCompletedEventHandler GetPageFactoryProductCompleted;
        
        public event GetMyProductAndAppendixCompletedEventHandler GetMyProductAndAppendixCompleted;
        
        public event GetMyProductAndAppendixsCompletedEventHandler GetMyProductAndAppendixsCompleted;
        
        public event BatGetFactoryProductCompletedEventHandler BatGetFactoryProductCompleted;
        
        public event GetFactoryProductOneCompletedEventHandler GetFactoryProductOneCompleted;
        
        public event GetFactoryProductOne2CompletedEventHandler GetFactoryProductOne2Completed;
        
        public event GetFactoryProductOne4CompletedEventHandler GetFactoryProductOne4Completed;
        
        public event GetFactoryProductAllModelCompletedEventHandler GetFactoryProductAllModelCompleted;
        
        public event GetFactoryProductAllModelAndProducerCompletedEventHandler GetFactoryProductAllModelAndProducerCompleted;
        
        public event GetFactoryProductCountCompletedEventHandler GetFactoryProductCountCompleted;
        
        public event InsertFactoryProductCompletedEventHandler InsertFactoryProductCompleted;
    }
}

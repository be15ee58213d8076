// Stand-in for the platform's QuestionTypeSrv.asmx (the kinds of question a customer can pick):
// the list comes from data\QuestionTypeSrv.xml.
using System.Collections.Generic;
using FENTERIO.Client.QuestionTypeSrv;

namespace FENTERIOServer
{
    public class QuestionTypeSrv
    {
        public List<QuestionType> QuestionTypes = new List<QuestionType>();

        public QuestionType[] SelectAllQuestionType()
        {
            return QuestionTypes.ToArray();
        }
    }
}

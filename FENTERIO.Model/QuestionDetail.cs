namespace FENTERIO.Model
{
    /// <summary>
    /// 问题明细: an entry of Question.QuesDetail.
    /// </summary>
    public class QuestionDetail : Entity
    {
    }
}

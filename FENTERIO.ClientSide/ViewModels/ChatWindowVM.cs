/*
 * Runs a rule-driven robot chat in a WPF RichTextBox, acting as the data-bound view model behind
 * the chat window. Each submitted message is tried against several sources in turn. First come
 * direct talk replies, then configured keywords whose codes are combined into a reply lookup, and
 * last a paged knowledge search. Fields such as SelectKeyWordState, QFlag, PageEnd, place,
 * CurrentPage, Count and the two dictionaries carry the conversation between calls, so the meaning
 * of a message depends on what the previous one left behind. Richtextbox must be assigned before
 * InitialChatContent or SubmitCommand runs, because every output goes through OperateChatContent.
 */
using System;
using System.Windows;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.ViewModel;
using FENTERIO.Client.KnowledgeSrv;
using FENTERIO.Client;

using FENTERIO.ClientSide.Tools;
using System.Text;
using System.IO;
using System.Windows.Documents;
using System.Collections.Generic;
using System.Windows.Media;
using FENTERIO.Client.ChatKeyWordSrv;
using FENTERIO.Client.ChatReplySrv;
using FENTERIO.Client.ReplyContentSrv;
using FENTERIO.Client.CompleteSrv;
using System.Windows.Controls;
using FENTERIO.Client.CustomerSrv;
using FENTERIO.Common;


namespace FENTERIO.ClientSide.ViewModels
{
    class ChatWindowVM : NotificationObject
    {
        /// <summary>
        /// Bound command whose handler is SubmitCommand; it is created in the constructor.
        /// </summary>
        private DelegateCommand submit;

        public DelegateCommand Submit
        {
            get { return submit; }
            set { submit = value; }
        }
        /// <summary>
        /// Plain-text transcript built up by SubmitCommand as user line plus robot line; nothing
        /// here reads it back.
        /// </summary>
        private string content = string.Empty;

        public string Content
        {
            get { return content; }
            set { content = value; RaisePropertyChanged("Content"); }
        }

        /// <summary>
        /// Input text bound to the view; SubmitCommand reads it and clears it before answering.
        /// </summary>
        private string message = string.Empty;

        public string Message
        {
            get { return message; }
            set { message = value; RaisePropertyChanged("Message"); }
        }

        private bool kflag = true;

        public bool KFlag
        {
            get { return kflag; }
            set { kflag = value; RaisePropertyChanged("KFlag"); }
        }
        /// <summary>
        /// True means the next getKnowledge call starts or pages a search and lists results; false
        /// means a result list is showing and a number from it is expected.
        /// </summary>
        private bool qflag = true;

        public bool QFlag
        {
            get { return qflag; }
            set { qflag = value; RaisePropertyChanged("QFlag"); }
        }

        /// <summary>
        /// One-based page of the knowledge search; getKnowledge turns it into a record range.
        /// </summary>
        private int currentPage = 1;

        public int CurrentPage
        {
            get { return currentPage; }
            set { currentPage = value; RaisePropertyChanged("CurrentPage"); }
        }

        private int pageSize = 20;
        /// <summary>
        /// 每个页面显示的记录数
        /// </summary>
        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; RaisePropertyChanged("PageSize"); }
        }
        /// <summary>
        /// Gates the "p+" command: getKnowledge sets it false after paging past the last page, and
        /// only "esc" or an empty search sets it true again, so until then "p+" falls through to
        /// the number branch and is rejected.
        /// </summary>
        private bool pageEnd = true;
        /// <summary>
        /// 知识库最后一个页
        /// </summary>
        public bool PageEnd
        {
            get { return pageEnd; }
            set { pageEnd = value; }
        }

        /// <summary>
        /// Last page of results returned by the paging call.
        /// </summary>
        private List<Knowledge> kwList;
        public List<Knowledge> kw
        {
            get { return kwList; }
            set { kwList = value; }
        }

        /// <summary>
        /// Total record count reported by the last paging call, used to work out how many pages
        /// exist.
        /// </summary>
        private int Count = 0;
        /// <summary>
        /// Maps the number shown beside each listed item (1 upward, restarting on each page) to
        /// that item's Remark text, which is what a chosen number displays.
        /// </summary>
        private Dictionary<int, string> knowledge = new Dictionary<int, string>();
        /// <summary>
        /// 知识库记录集
        /// </summary>
        public Dictionary<int, string> Knowledge
        {
            get { return knowledge; }
            set { knowledge = value; RaisePropertyChanged("Knowledge"); }
        }
        /// <summary>
        /// Maps option numbers 1..n to the keywords offered when one message matched several
        /// keywords.
        /// </summary>
        private Dictionary<int, ChatKeyWord> KeyWordDictionary = new Dictionary<int, ChatKeyWord>();

        /// <summary>
        /// True while the robot waits for a keyword option number; SubmitCommand then refuses
        /// non-numeric input.
        /// </summary>
        private bool SelectKeyWordState = false;
        /// <summary>
        /// Target of all chat output; it must be set before any output method runs.
        /// </summary>
        private RichTextBox richtextbox;

        public RichTextBox Richtextbox
        {
            get { return richtextbox; }
            set { richtextbox = value; }
        }
        /// <summary>
        /// This is read once when the view model is built, and SubmitCommand uses its Name for the
        /// user header.
        /// </summary>
        private Customer customer = Common.CommonData.Instance.CustomerInfo as FENTERIO.Client.CustomerSrv.Customer;

        #region Robot
        /// <summary>
        /// Search term reused across paged requests; it is only replaced when QFlag is true.
        /// </summary>
        string place = null;
        #endregion

        public ChatWindowVM()
            : base()
        {
            submit = new DelegateCommand(new Action(SubmitCommand));
        }

        /// <summary>
        /// Writes the robot's header line and the red greeting; it needs Richtextbox to be set
        /// already.
        /// </summary>
        public void InitialChatContent()
        {
            string constr = "机器人   " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            OperateChatContent(0, constr, null, null);
            OperateChatContent(0, constr, "您好，以下是机器人与您对话，请尽量输入问题关键词以便快速回答，例如输入 \"科目余额表\"。\r\n", Brushes.Red);
        }

        public void SubmitCommand()
        {
            string str = Message;
            // Blank or whitespace-only input is ignored without touching the chat or the state.
            if (string.IsNullOrWhiteSpace(str))
            {
                return;
            }
            else
            {
                Message = string.Empty;
                // Each turn is written as a header line (name and time) followed by the text, both
                // appended at the document end.
                string constr = customer.Name + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                OperateChatContent(1, constr, null, null);
                OperateChatContent(1, constr, str + "\r\n", Brushes.Black);
                string robotHeader = "机器人   " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                Content += constr + str + "\r\n";

                // Spaces and line breaks are removed before matching, so "科目 余额表" matches the
                // keyword "科目余额表".
                str = str.Replace(" ", "").Replace("\r\n", "");
                string result = string.Empty;

                // Direct talk replies are looked up before anything else; the first one found
                // wins, unless a keyword choice is pending.
                List<Complete> com = CompleteClient.Current.SelectCompleteByTalk(str);
                OperateChatContent(0, robotHeader, null, null);
                // "esc" resets every piece of conversation state, ending keyword selection and any
                // result list.
                if (str == "esc")
                {
                    QFlag = true;
                    KFlag = true;
                    PageEnd = true;
                    SelectKeyWordState = false;
                    KeyWordDictionary.Clear();
                    Knowledge.Clear();
                    OperateChatContent(0, robotHeader, "已结束,请重新输入问题\r\n", Brushes.Red);
                 
                }
                else
                {
                    if (SelectKeyWordState)
                    {
                        int choice;
                        // While a keyword choice is pending, a number skips the direct replies by
                        // clearing com, and anything else only re-prompts and returns.
                        if (! int.TryParse(str, out choice))
                        {
                            MessageBox.Show("请输入数字！");
                            OperateChatContent(0, robotHeader, "输入 esc 结束本次回话\r\n", Brushes.Red);
                            return;
                        }
                        else com.Clear();

                    }
                    if (com.Count > 0)
                    {
                        result = com[0].Reply;
                        OperateChatContent(0, robotHeader, result + "\r\n", null);
                    }
                    else
                    {
                        // Collects every configured keyword whose text occurs anywhere in the
                        // cleaned message; several can match at once.
                        List<ChatKeyWord> keyWord = ChatKeyWordClient.Current.GetAllKeyWord();
                        List<ChatKeyWord> list = new List<ChatKeyWord>();
                        foreach (var item in keyWord)
                        {
                            if (str.Contains(item.KeyWord))
                            {
                                list.Add(item);
                            }
                        }
                        // Adds the chosen option to the matches. A number above the option count
                        // (the extra "continue" entry, n+1) adds every offered keyword: with 3
                        // options, typing 4 adds all three and typing 2 adds only the second. Zero
                        // or a negative number adds none.
                        if (SelectKeyWordState)
                        {
                            int choice;
                            int.TryParse(str, out choice);
                            foreach (KeyValuePair<int, ChatKeyWord> kv in KeyWordDictionary)
                            {
                                if ((choice > KeyWordDictionary.Count))
                                {
                                    list.Add(kv.Value);
                                }
                                else if (choice == kv.Key)
                                {
                                    list.Add(kv.Value);
                                    break;
                                }
                            }
                        }
                        // No keyword applies, so the message falls through to the knowledge
                        // search.
                        if (list.Count == 0)
                        {
                            result = getKnowledge(str, robotHeader);
                            KFlag = false;
                        }
                        else
                        {
                            // The options are rebuilt only when not already choosing, so a chosen
                            // answer leaves the dictionary empty and skips the prompt below.
                            KeyWordDictionary.Clear();
                            Encodes[] encodes = new Encodes[list.Count];
                            for (int i = 0; i < list.Count; i++)
                            {
                                if (SelectKeyWordState == false && list.Count > 1)
                                {
                                    KeyWordDictionary.Add(i + 1, list[i]);
                                }
                                // Records where each keyword appears in the message so the codes
                                // can be ordered; for a typed option number IndexOf is usually -1
                                // for all of them, which keeps their existing order.
                                encodes[i].position = str.IndexOf(list[i].KeyWord);
                                encodes[i].code = list[i].Encode;
                            }
                            // Several keywords matched from free text, so the user is asked to
                            // pick one, or n+1 to use them all; this returns before the transcript
                            // and "esc" hint are written.
                            if (list.Count > 1 && KeyWordDictionary.Count > 0)
                            {
                                SelectKeyWordState = true;
                                int count = 0;
               
                                OperateChatContent(0, robotHeader, "请选择关键字(数字)" + "\r\n", Brushes.Red);
                                foreach (ChatKeyWord item in list)
                                {
                                    count++;
                                    
                                    OperateChatContent(0, robotHeader, count + "、" + item.KeyWord, Brushes.Blue);
                                    
                                }
                           
                                OperateChatContent(0, robotHeader, (count + 1) + "、" + "继续", Brushes.Blue);
  
                                return;
                            }

                            // Bubble sort by position, so the codes follow the order in which the
                            // keywords appear in the message: keywords at positions 4 and 0 give
                            // "code(0)|code(4)".
                            for (int i = 0; i < encodes.Length; i++)
                            {
                                for (int j = 0; j < encodes.Length - 1; j++)
                                {
                                    Encodes tmp = new Encodes();
                                    if (encodes[j].position > encodes[j + 1].position)
                                    {
                                        tmp = encodes[j];
                                        encodes[j] = encodes[j + 1];
                                        encodes[j + 1] = tmp;
                                    }
                                }
                            }
                            StringBuilder sb = new StringBuilder();
                            for (int i = 0; i < encodes.Length; i++)
                            {
                                if (i != 0)
                                {
                                    sb.Append("|");
                                }
                                sb.Append(encodes[i].code);
                            }

                            List<ChatReply> chReply = new List<ChatReply>();
                            // The coded reply lookup runs only when no result list is awaiting a
                            // number; otherwise chReply stays empty and the knowledge branch
                            // handles the input.
                            if (QFlag)
                            {
                                chReply = ChatReplyClient.Current.SelectChatReplyByEncodes(sb.ToString());
                            }

                            // Only the first matching reply rule and its first content record are
                            // shown.
                            if (chReply.Count > 0)
                            {
                                List<ReplyContent> reContents = ReplyContentClient.Current.SelectReplyContentByID(chReply[0].RCID);
                                if (reContents.Count > 0)
                                {
                                    result = reContents[0].ReplyContents;
                                    OperateChatContent(0, robotHeader, result + "\r\n", null);
                                }
                            }
                            else
                            {
                                result = getKnowledge(str, robotHeader);
                                KFlag = false;
                            }
                            // Ends keyword selection once a combined lookup has been attempted.
                            SelectKeyWordState = false;
                        }
                    }
                    // result can be null when getKnowledge rejected the input; the concatenation
                    // then adds just the header.
                    Content = Content + robotHeader + result + "\r\n";

                    OperateChatContent(0, robotHeader, "输入 esc 结束本次回话\r\n", Brushes.Red);
   

                }
            }
        }
        /// <summary>
        /// 机器人自动回话
        /// </summary>
        public string getKnowledge(string str, string robot)
        {
            string reply = string.Empty;
            int count = 0;
            // Paging request, compared after trimming and lowercasing, so "P+" works too.
            if (str.Trim().ToLower().Equals("p+") && PageEnd)
            {
                CurrentPage += 1;
                // Page count is the ceiling of Count / PageSize: with Count 45 and PageSize 20 it
                // gives 3 pages, and asking for page 4 stops paging.
                if (Count % PageSize == 0)
                {
                    count = Count / PageSize;
                }
                else { count = Count / PageSize + 1; }
                if (currentPage > count)
                {
                    MessageBox.Show("已经是最后一页,请输入编号查看！");
                    // Assigns the field directly, so no change notification is raised for this
                    // reset.
                    currentPage = 1;
                    PageEnd = false;
                    return null;
                }
                QFlag = true;
                KFlag = false;
                knowledge.Clear();
            }
            else
            {
                KFlag = false;
                // place keeps the search term, so later "p+" requests repeat the same query on the
                // next page. A number chosen from a waiting list (QFlag false) keeps it.
                if (QFlag)
                {
                    place = str;
                }
            }
            Knowledge k = new Knowledge();
            k.Key = new string[] { place };
            // Turns the page into an inclusive record range: page 2 at 20 per page asks for
            // records 21 to 40.
            k.StartNum = (CurrentPage - 1) * PageSize + 1;
            k.EndNum = CurrentPage * PageSize;
            k.AuthenState = "2";
            // This request is sent even when the input is a number choice; then its rows only
            // refresh kw and Count and are not shown.
            kw = KnowledgeClient.Current.GetTheKnowledgePaging(k, out  count);
            Count = count;
            if (QFlag)
            {
                int i = 1;
                // An empty search result resets paging and flags so the next message starts a new
                // query.
                if (kw.Count == 0)
                {
                    reply = "对不起,暂时无法解答你的问题，稍后请联系工作人员";
            
                    OperateChatContent(0, null, reply + "\r\n", Brushes.Red);

                    CurrentPage = 1;
                    QFlag = true;
                    KFlag = true;
                    PageEnd = true;
                    knowledge.Clear();

                }
                else
                {
                    foreach (Knowledge ks in kw)
                    {
                        Knowledge kledge = KnowledgeClient.Current.GetKnowledgeById(ks.ID);
                        reply += i + ".问题描述：\n" + ks.DescriptionText;
                        OperateChatContent(0, robot, i + ".问题描述:", Brushes.Blue);
                        OperateChatContent(0, robot, ks.DescriptionText + "\r\n", Brushes.Black);
                        // Stores each item's Remark under its displayed number so a later numeric
                        // reply can show it.
                        knowledge.Add(i, ks.Remark);
                        i++;
                        // After the first listed item, further input is read as an item number
                        // until a new search or "p+".
                        QFlag = false;
                    }
                    reply += "\n请输入你想了解的问题编号,或输入P+查看剩余的条目，每次显示20条";
                
                    OperateChatContent(0, robot, "请输入你想了解的问题编号,或输入P+查看剩余的条目，每次显示20条" + "\r\n", Brushes.Red);

                }
            }
            else
            {
                // Number branch: the input must be an integer from 1 to the count of listed items;
                // otherwise it shows a message box and returns null without writing to the chat.
                int num;
                if (!int.TryParse(str, out num))
                {
                    MessageBox.Show("请输入数字！");
                    return null;
                }
                if (int.Parse(str) > knowledge.Count || int.Parse(str) < 1)
                {
                    MessageBox.Show("问题编号，超出范围！");
                    return null;
                }
                reply = knowledge[int.Parse(str)];
                // QFlag is left false, so the user can pick another number from the same list.
                CurrentPage = 1;
                
                OperateChatContent(0, robot, reply, null);
            }
            return reply;
        }

        /// <summary>
        /// 聊天内容
        /// </summary>
        /// <param name="speaker">0：机器人1：人</param>
        /// <param name="constr">时间</param>
        /// <param name="content">内容</param>
        private void OperateChatContent(int speaker, string constr, string content, SolidColorBrush brush)
        {
            // Writes one piece of chat at the end of the document and scrolls to it. Non-null
            // content with no brush is appended as plain text. Content with a brush is converted
            // to RTF at size "13" and loaded into an empty range at the end. Null content writes
            // the constr header line at size "15", green for speaker 1 and blue otherwise. The RTF
            // goes through gb2312 bytes so Load reads it with that encoding. When content is
            // given, speaker and constr are not used.
            DocumentConverter converter = new DocumentConverter();
            if (content != null)
            {
                if (brush == null)
                {
                    TextRange ttrange = new TextRange(Richtextbox.Document.ContentEnd, Richtextbox.Document.ContentEnd);
                    ttrange.Text += content;
                    Richtextbox.ScrollToEnd();
                }
                else
                {
                    TextRange ttRange = new TextRange(Richtextbox.Document.ContentEnd, Richtextbox.Document.ContentEnd);
                    string Rtf = converter.SpeakerStr2RTF(content, "gb2312", brush, "13");
                    Stream stream = new MemoryStream(System.Text.Encoding.GetEncoding("gb2312").GetBytes(Rtf));
                    ttRange.Load(stream, DataFormats.Rtf);
                    stream.Close();
                    Richtextbox.ScrollToEnd();
                }
            }
            else
            {
                string RtfText;
                if (speaker == 1)
                {//自己
                    RtfText = converter.SpeakerStr2RTF(constr, "gb2312", Brushes.Green, "15");
                }
                else
                {
                    RtfText = converter.SpeakerStr2RTF(constr, "gb2312", Brushes.Blue, "15");
                }
                TextRange tRange = new TextRange(Richtextbox.Document.ContentEnd, Richtextbox.Document.ContentEnd);
                Stream sr = new MemoryStream(System.Text.Encoding.GetEncoding("gb2312").GetBytes(RtfText));
                tRange.Load(sr, DataFormats.Rtf);
                sr.Close();
                Richtextbox.ScrollToEnd();
            }
        }

    }
}

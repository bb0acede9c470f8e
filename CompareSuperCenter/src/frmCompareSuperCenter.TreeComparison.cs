/*
 * Compares two AdvTree controls side by side, advTreeProject on the left and advTreeSCenter on the
 * right. CompareNode pairs the children of two corresponding nodes and rebuilds both lists so each
 * pair shares a row index. It then pads the shorter side with blank rows and colours differing
 * cells red. Because rows line up by index, expanding, collapsing and scrolling one tree is
 * mirrored onto the node at the same index path in the other. Clicking a "product" row opens a
 * context menu that a one-shot timer closes after five seconds. Changing comboBoxEx1 rebuilds the
 * right tree and recolours column 4, HiddenSameProduct toggles removal of identical rows from both
 * trees, and a drop from the right tree onto the left is handed to a background worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Velnera.Utils;
using log4net;
using MyMessageBox1 = TaskImportControl.MyMessageBox1;
using System.Collections;
using DevComponents.AdvTree;
using System.Timers;
using DevComponents.DotNetBar.Controls;
namespace CompareSuperCenter
{
    public partial class frmCompareSuperCenter : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Handles a click in the left tree: ResetTreeViewNodeColor runs on every top-level node of
        /// this tree, HighlightSymNode gets the clicked node and the other tree, and only rows
        /// tagged "product" (compared case-insensitively) open a menu, always menuDelete.
        /// </summary>
        private void advTreeProject_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            foreach (Node node in advTreeProject.Nodes)
            {
                ResetTreeViewNodeColor(node);
            }

            HighlightSymNode(e.Node, advTreeSCenter);

            if (e.Node.Tag != null && e.Node.Tag.ToString().ToLower() == "product")
            {
                // All four menus are closed before one is opened, so a menu left over from an
                // earlier click on either tree never stays up beside the new one.
                menuDelete.ClosePopup();
                
                menuAdd.ClosePopup();
                menuUpdate.ClosePopup();
                menuCopy.ClosePopup();

                // The menu opens 5 pixels right of and below the cursor; MenuTimer then closes it
                // after five seconds if nothing else closes it first.
                menuDelete.Popup(new Point(Control.MousePosition.X + 5, Control.MousePosition.Y + 5));
                MenuTimer();
            }
            else
            {
                // Clicking any row that is not a product closes every menu, so clicking away
                // dismisses an open one.
                menuDelete.ClosePopup();

                menuAdd.ClosePopup();
                menuUpdate.ClosePopup();
                menuCopy.ClosePopup();
            }
        }

        /// <summary>
        /// Follows the same steps as the left-tree handler, but the menu shown depends on the
        /// DataKeyString mark that CompareNode left on the right row.
        /// </summary>
        private void advTreeSCenter_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            foreach (Node node in advTreeSCenter.Nodes)
            {
                ResetTreeViewNodeColor(node);
            }

            HighlightSymNode(e.Node, advTreeProject);

            if (e.Node.Tag != null && e.Node.Tag.ToString().ToLower() == "product")
            {
                menuDelete.ClosePopup();

                menuAdd.ClosePopup();
                menuUpdate.ClosePopup();
                menuCopy.ClosePopup();
                #region 鼠标右键，添加功能
                // Example: a right row with no counterpart on the left was marked "add" by
                // CompareNode and gets menuAdd; a paired row with a differing cell was marked
                // "diff" and gets menuUpdate.
                if (e.Node.DataKeyString == "add")
                {
                    menuAdd.Popup(new Point(Control.MousePosition.X + 5, Control.MousePosition.Y + 5));
                }
                    #endregion

                else if (e.Node.DataKeyString == "diff")
                {
                    menuUpdate.Popup(new Point(Control.MousePosition.X + 5, Control.MousePosition.Y + 5));
                }
                else
                {
                    // Other rows offer menuCopy only when _isSuperWorks is set; otherwise no menu
                    // appears, though MenuTimer still starts.
                    if (_isSuperWorks)
                    {
                        menuCopy.Popup(new Point(Control.MousePosition.X + 5, Control.MousePosition.Y + 5));
                    }
                }

                MenuTimer();
            }
            else
            {
                menuDelete.ClosePopup();

                menuAdd.ClosePopup();
                menuUpdate.ClosePopup();
                menuCopy.ClosePopup();
            }
        }

        /// <summary>
        /// 菜单定时消失
        /// </summary>
        public void MenuTimer()
        {
            // The last timer is disposed, so it no longer fires, and a new one replaces it.
            if (menuCloseTimer != null)
            {
                menuCloseTimer.Dispose();
            }

            // The interval is in milliseconds, so 5000 means five seconds.
            menuCloseTimer = new System.Timers.Timer(5000);

            //设置执行Elapsed事件
            menuCloseTimer.Elapsed += new ElapsedEventHandler(menuCloseTimer_Elapsed);
            // AutoReset false makes the timer fire once; with it true the menus would be closed
            // again every five seconds.
            menuCloseTimer.AutoReset = false;
            //启动计时器，5秒之后隐藏菜单
            menuCloseTimer.Enabled = true;
        }

        /// <summary>
        /// 执行隐藏菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void menuCloseTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the menu calls are
            // marshalled to the UI thread with Invoke, because WinForms controls may only be
            // touched from the thread that created them.
            this.Invoke(new EventHandler(delegate
                   {
                        menuDelete.ClosePopup();

                        menuAdd.ClosePopup();
                        menuUpdate.ClosePopup();
                        menuCopy.ClosePopup();
                   }));
        }

        /// <summary>
        /// Expanding a left row expands the row at the same index path in the right tree;
        /// ExpandSymNode does the lookup.
        /// </summary>
        private void advTreeProject_AfterExpand(object sender, AdvTreeNodeEventArgs e)
        {
            ExpandSymNode(e.Node, advTreeSCenter);
        }

        /// <summary>
        /// 比较两个树，是指截取一个大的节点做比较
        /// </summary>
        /// <param name="rightNode"></param>
        /// <param name="leftNode"></param>
        private void CompareNode(Node leftNode, Node rightNode)
        {
            // Both parents go through ResetNodeColor before any red style is set below, so this
            // method only adds difference colours on top of that starting point.
            ResetNodeColor(leftNode);
            ResetNodeColor(rightNode);

            // The original child counts are kept because padding changes both counts; the no-pairs
            // branch at the end needs to know which side started empty.
            int leftCount = leftNode.Nodes.Count;
            int rightCount = rightNode.Nodes.Count;

            //用于保存比较之后的节点
            Node[] leftNodes = new Node[leftNode.Nodes.Count];
            Node[] rightNodes = new Node[rightNode.Nodes.Count];
            // The rebuilt lists hold paired rows first, then unpaired rows, then blank padding.
            // pairedLeft and pairedRight are parallel: entry k of each names the two child indexes
            // of one pair, so both halves of pair k end up at row k.
            List<Node> leftNodeList = new List<Node>();
            List<Node> rightNodeList = new List<Node>();

            //用于保存已经比较过的项
            List<int> pairedLeft = new List<int>();
            List<int> pairedRight = new List<int>();

            //先排序，用于快速比较
            if (_isSuperWorks)
            {
                // The same comparer sorts both sides, chosen by _isSuperWorks, the flag that also
                // picks the fallback match rule below.
                NodeCompareForSuperWorks comp = new NodeCompareForSuperWorks();
                leftNode.Nodes.Sort(comp);
                rightNode.Nodes.Sort(comp);
            }
            else
            {
                NodeCompare comp = new NodeCompare();
                leftNode.Nodes.Sort(comp);
                rightNode.Nodes.Sort(comp);
            }
            leftNode.Nodes.CopyTo(leftNodes, 0);
            rightNode.Nodes.CopyTo(rightNodes, 0);

            //从第一级遍历左边的树
            for (int i = 0; i < leftNode.Nodes.Count; i++)
            {
                //找到右边三相同SymId的节点
                for (int j = 0; j < rightNode.Nodes.Count; j++)
                {
                    // The first pass pairs rows whose DataKey strings are equal; the pairedRight
                    // check stops one right row from pairing with two left rows, and break keeps
                    // each left row to its first match.
                    if (!pairedRight.Contains(j) && leftNode.Nodes[i].DataKey.ToString() == rightNode.Nodes[j].DataKey.ToString())
                    {
                        //找到相同的节点，把左右两边都保存起来
                        pairedLeft.Add(i);
                        pairedRight.Add(j);

                        break;
                    }
                }
            }

            //在根据编号和名称查找相同项
            for (int i = 0; i < leftNode.Nodes.Count; i++)
            {
                // The second pass only looks at rows that the DataKey pass left unpaired.
                if (!pairedLeft.Contains(i))
                {
                    for (int j = 0; j < rightNode.Nodes.Count; j++)
                    {
                        if (!pairedRight.Contains(j))
                        {
                            if (_isSuperWorks)
                            {
                                // When _isSuperWorks is set, the fallback key is the trimmed
                                // column 1 text alone.
                                if (leftNode.Nodes[i].Cells[1].Text.Trim() == rightNode.Nodes[j].Cells[1].Text.Trim())
                                {
                                    pairedLeft.Add(i);
                                    pairedRight.Add(j);

                                    break;
                                }
                            }
                            else
                            {
                                // Otherwise columns 5 and 1 are trimmed and joined; for example
                                // "A01" and "Door" give "A01Door", which must equal the right
                                // row's joined text exactly.
                                if (leftNode.Nodes[i].Cells[5].Text.Trim() + leftNode.Nodes[i].Cells[1].Text.Trim() ==
                                    rightNode.Nodes[j].Cells[5].Text.Trim() + rightNode.Nodes[j].Cells[1].Text.Trim())
                                {
                                    pairedLeft.Add(i);
                                    pairedRight.Add(j);

                                    break;
                                }
                            }

                        }
                    }
                }
            }

            //不使用superworks比较时，比较剩下的不相同项的相似度
            if (!_isSuperWorks)
            {
                //先判断剩下的两节点中相比较较少的那个节点的个数
                int leftNodesMinus = leftNode.Nodes.Count - pairedLeft.Count;
                int rightNodesMinus = rightNode.Nodes.Count - pairedRight.Count;

                // Each round can pair at most one row from each side, so the number of rounds is
                // the smaller unpaired count; for example, 4 unpaired left rows and 2 unpaired
                // right rows give 2 rounds.
                int count = leftNodesMinus > rightNodesMinus ? rightNodesMinus : leftNodesMinus;

                for (int i = 0; i < count; i++)
                {
                    // Each round scans every unpaired left/right combination and keeps only the
                    // best one, so rows are paired greedily from the most similar pair downward.
                    double distance = 0.00;
                    double distanceMax = 0.00;
                    int rowRight = 0;
                    int rowLeft = 0;

                    for (int j = 0; j < leftNode.Nodes.Count; j++)
                    {
                        if (!pairedLeft.Contains(j))
                        {
                            for (int k = 0; k < rightNode.Nodes.Count; k++)
                            {
                                if (!pairedRight.Contains(k))
                                {
                                    string leftString = leftNode.Nodes[j].Cells[5].Text.Trim() + leftNode.Nodes[j].Cells[1].Text.Trim();
                                    string rightString = rightNode.Nodes[k].Cells[5].Text.Trim() + rightNode.Nodes[k].Cells[1].Text.Trim();

                                    // The value written to distance is used as a similarity score:
                                    // a higher value means closer, and a pair only counts when it
                                    // is above 0.6.
                                    StringUtils.LevenshteinDistance(leftString, rightString, ref distance, false);

                                    // Because the test is strictly greater, the first pair found
                                    // wins when two pairs score the same.
                                    if (distance > 0.6 && distance > distanceMax)
                                    {
                                        distanceMax = distance;
                                        rowRight = k;
                                        rowLeft = j;
                                    }
                                }
                            }
                        }
                    }

                    // If no combination scored above 0.6, distanceMax stays zero and nothing is
                    // paired; later rounds see the same unpaired sets and pair nothing either.
                    if (distanceMax > 0.00)
                    {
                        pairedRight.Add(rowRight);
                        pairedLeft.Add(rowLeft);
                    }
                }
            }

            // Pairs are copied in pairing order, so left row k and right row k hold the two sides
            // of pair k.
            for (int i = 0; i < (pairedLeft.Count); i++)
            {
                //负责拷贝子节点
                Node curNode = CopyNode(leftNode.Nodes[pairedLeft[i]]);
                leftNodeList.Add(curNode);
            }
            for (int i = 0; i < pairedRight.Count; i++)
            {
                Node curNode = CopyNode(rightNode.Nodes[pairedRight[i]]);
                rightNodeList.Add(curNode);
            }

            //将左边没有比较过的添加进leftNodeList
            for (int i = 0; i < leftNode.Nodes.Count; i++)
            {
                // Unpaired left rows follow the pairs in their sorted order.
                if (!pairedLeft.Contains(i))
                {
                    leftNodeList.Add(CopyNode(leftNode.Nodes[i]));
                }
            }

            //将右边没有比较过的添加进rightNodeList并且给忽略的项加上add的tag
            for (int i = 0; i < rightNode.Nodes.Count; i++)
            {
                if (!pairedRight.Contains(i))
                {
                    // The "add" mark is set on the source row before it is copied;
                    // advTreeSCenter_NodeClick reads it to offer menuAdd.
                    rightNode.Nodes[i].DataKeyString = "add";
                    rightNodeList.Add(CopyNode(rightNode.Nodes[i]));
                }
            }

            // Padding makes both sides the same length so rows line up and index-based expansion
            // and scrolling stay in step. Example: left 5, right 4, 3 paired: leftBlankCount = 1 and
            // rightBlankCount = 2; left becomes 3 paired, 2 unpaired, 1 blank; right becomes 3 paired, 2
            // blanks, 1 unpaired; both have 6 rows.
            int comCount = pairedRight.Count;
            int leftBlankCount = rightNode.Nodes.Count - comCount;
            int rightBlankCount = leftNode.Nodes.Count - comCount;

            //向两个方向插入有节点
            if (leftBlankCount > 0)
            {
                //空白占位节点
                Node leftBlankNode = new Node("");
                // Node("") plus five empty cells gives six cells, covering columns 0 to 5 that the
                // colouring code and RemoveSameNode index.
                leftBlankNode.Cells.Add(new Cell(""));
                leftBlankNode.Cells.Add(new Cell(""));
                leftBlankNode.Cells.Add(new Cell(""));
                leftBlankNode.Cells.Add(new Cell(""));
                leftBlankNode.Cells.Add(new Cell(""));

                for (int i = 0; i < leftBlankCount; i++)
                {
                    leftNodeList.Add(leftBlankNode.Copy());
                }
            }

            if (rightBlankCount > 0)
            {
                Node rightBlankNode = new Node("");
                rightBlankNode.Cells.Add(new Cell(""));
                rightBlankNode.Cells.Add(new Cell(""));
                rightBlankNode.Cells.Add(new Cell(""));
                rightBlankNode.Cells.Add(new Cell(""));
                rightBlankNode.Cells.Add(new Cell(""));

                for (int i = 0; i < rightBlankCount; i++)
                {
                    if (rightNodeList.Count > 0)
                    {
                        // Right padding goes in at index comCount, after the paired rows and
                        // before the right-only rows, so it sits opposite the left-only rows; left
                        // padding is appended at the end, opposite the right-only rows.
                        rightNodeList.Insert(comCount, rightBlankNode.Copy());
                    }
                    else
                    {
                        // The right list is empty only when the right side had no children at all,
                        // and then padding is simply appended.
                        rightNodeList.Add(rightBlankNode.Copy());
                    }
                }
            }

            // The children are replaced in the rebuilt order, and from here on a row index means
            // the same pair in both trees.
            leftNode.Nodes.Clear();
            leftNode.Nodes.AddRange(leftNodeList.ToArray());
            rightNode.Nodes.Clear();
            rightNode.Nodes.AddRange(rightNodeList.ToArray());

            // Far alignment keeps numeric columns right-aligned while coloured red; redStyle keeps
            // default alignment and is used for the code and name columns.
            ElementStyle redFarStyle = new ElementStyle(Color.Red);
            redFarStyle.TextAlignment = eStyleTextAlignment.Far;

            // Column 4 of the two parent rows is compared as raw text, without trimming.
            if (leftNode.Cells[4].Text != rightNode.Cells[4].Text)
            {
                //需要对其着色，表示不同
                leftNode.Cells[4].StyleNormal = redFarStyle;
                rightNode.Cells[4].StyleNormal = redFarStyle;
            }



            ElementStyle redStyle = new ElementStyle(Color.Red);
            if (comCount > 0)
            {
                // After the rebuild, paired rows occupy indexes 0 to comCount - 1 on both sides.
                for (int i = 0; i < comCount; i++)
                {
                    Node leftNodeCur = leftNode.Nodes[i];
                    Node rightNodeCur = rightNode.Nodes[i];

                    //比较编号
                    if (leftNodeCur.Cells[0].Text.Trim() != rightNodeCur.Cells[0].Text.Trim())
                    {
                        // Any difference in a child also marks column 0 of both parent rows, so a
                        // collapsed parent still shows that something beneath it differs.
                        leftNodeCur.Cells[0].StyleNormal = redStyle;
                        rightNodeCur.Cells[0].StyleNormal = redStyle;
                        leftNode.Cells[0].StyleNormal = redStyle;
                        rightNode.Cells[0].StyleNormal = redStyle;

                        // Only the right row is marked "diff"; advTreeSCenter_NodeClick offers
                        // menuUpdate for it.
                        rightNodeCur.DataKeyString = "diff";
                    }

                    //比较具体数据
                    for (int j = 1; j <= 5; j++)
                    {
                        // Columns 1 to 5 are compared on trimmed text, so leading or trailing
                        // spaces alone never count as a difference.
                        if (leftNodeCur.Cells[j].Text.Trim() != rightNodeCur.Cells[j].Text.Trim())
                        {
                            //如果是名称列，前景色设为红色
                            if (j == 1)
                            {
                                leftNodeCur.Cells[j].StyleNormal = redStyle;
                                rightNodeCur.Cells[j].StyleNormal = redStyle;
                            }
                            else
                            {
                                leftNodeCur.Cells[j].StyleNormal = redFarStyle;
                                rightNodeCur.Cells[j].StyleNormal = redFarStyle;
                            }

                            leftNode.Cells[0].StyleNormal = redStyle;
                            rightNode.Cells[0].StyleNormal = redStyle;

                            rightNodeCur.DataKeyString = "diff";
                        }
                        else if (j == 1)
                        {
                            // A matching name column is given _LeftAlignFileSizeStyle explicitly
                            // instead of keeping whatever style it already had.
                            leftNodeCur.Cells[j].StyleNormal = _LeftAlignFileSizeStyle;
                            rightNodeCur.Cells[j].StyleNormal = _LeftAlignFileSizeStyle;
                        }
                    }

                    // Only rows with children on both sides have those children compared, by
                    // CompareAppendix, one level deeper.
                    if (leftNodeCur.Nodes.Count > 0 && rightNodeCur.Nodes.Count > 0)
                    {
                        CompareAppendix(leftNodeCur, rightNodeCur);
                    }
                }

                // Rows from comCount onward are either unpaired or padding. Padding rows have an
                // empty column 0 and a blank column 1, so only real unpaired rows turn red.
                for (int i = comCount; i < leftNode.Nodes.Count; i++)
                {
                    Node leftNodeCur = leftNode.Nodes[i];

                    if (leftNodeCur.Cells[0].Text != "" || leftNodeCur.Cells[1].Text.Trim() != "")
                    {
                        leftNodeCur.Cells[0].StyleNormal = redStyle;

                        for (int j = 1; j <= 5; j++)
                        {
                            if (j == 1)
                            {
                                leftNodeCur.Cells[j].StyleNormal = redStyle;
                            }
                            else
                            {
                                leftNodeCur.Cells[j].StyleNormal = redFarStyle;
                            }
                        }

                        leftNode.Cells[0].StyleNormal = redStyle;
                        rightNode.Cells[0].StyleNormal = redStyle;
                    }
                }

                for (int i = comCount; i < rightNode.Nodes.Count; i++)
                {
                    Node rightNodeCur = rightNode.Nodes[i];

                    // The right side uses the same test as the left, so its padding rows also stay
                    // uncoloured.
                    if (rightNodeCur.Cells[0].Text != "" || rightNodeCur.Cells[1].Text.Trim() != "")
                    {
                        rightNodeCur.Cells[0].StyleNormal = redStyle;

                        for (int j = 1; j <= 5; j++)
                        {
                            if (j == 1)
                            {
                                rightNodeCur.Cells[j].StyleNormal = redStyle;
                            }
                            else
                            {
                                rightNodeCur.Cells[j].StyleNormal = redFarStyle;
                            }
                        }

                        leftNode.Cells[0].StyleNormal = redStyle;
                        rightNode.Cells[0].StyleNormal = redStyle;
                    }
                }

            }
            else
            {
                // When nothing paired, both parents are always marked as differing.
                leftNode.Cells[0].StyleNormal = redStyle;
                rightNode.Cells[0].StyleNormal = redStyle;

                // If one side started with no children, every row on the other side is coloured as
                // a difference, while the padding rows on the empty side are left alone.
                if (leftCount == 0)
                {
                    foreach (Node node in rightNode.Nodes)
                    {
                        node.Cells[0].StyleNormal = redStyle;
                        for (int j = 1; j <= 5; j++)
                        {                            
                            if (j == 1)
                            {
                                node.Cells[j].StyleNormal = redStyle;
                            }
                            else
                            {
                                node.Cells[j].StyleNormal = redFarStyle;
                            }
                        }
                    }
                }
                else if(rightCount==0)
                {
                    foreach (Node node in leftNode.Nodes)
                    {
                        node.Cells[0].StyleNormal = redStyle;
                        for (int j = 1; j <= 5; j++)
                        {
                            if (j == 1)
                            {
                                node.Cells[j].StyleNormal = redStyle;
                            }
                            else
                            {
                                node.Cells[j].StyleNormal = redFarStyle;
                            }
                        }
                    }
                }
                else
                {
                    // Both sides had children but none paired: no child row turns red, and only
                    // column 1 gets _LeftAlignFileSizeStyle.
                    foreach (Node node in leftNode.Nodes)
                    {                        
                        node.Cells[1].StyleNormal = _LeftAlignFileSizeStyle;
                    }
                    foreach (Node node in rightNode.Nodes)
                    {
                        node.Cells[1].StyleNormal = _LeftAlignFileSizeStyle;
                    }
                }
            }

            // The right parent copies the left parent's expansion state so both trees show the
            // same rows.
            rightNode.Expanded = leftNode.Expanded;
        }

        /// <summary>
        /// Compares the children of two paired rows by position, up to the smaller child count,
        /// without the matching, reordering or padding that CompareNode applies.
        /// </summary>
        private void CompareAppendix(Node left, Node right)
        {
            // Example: 3 children on the left and 5 on the right give a rowCount of 3, so right
            // rows 3 and 4 are never looked at.
            int rowCount = left.Nodes.Count > right.Nodes.Count ? right.Nodes.Count : left.Nodes.Count;

            if (rowCount > 0)
            {
                ElementStyle redFarStyle = new ElementStyle(Color.Red);
                redFarStyle.TextAlignment = eStyleTextAlignment.Far;

                for (int i = 0; i < rowCount; i++)
                {
                    Node leftNodeCur = left.Nodes[i];
                    Node rightNodeCur = right.Nodes[i];

                    // A row pair is compared only when its Tag values are equal under ==;
                    // otherwise the pair is skipped and left uncoloured.
                    if (leftNodeCur.Tag == rightNodeCur.Tag)
                    {
                        ElementStyle redStyle = new ElementStyle(Color.Red);

                        //比较编号
                        if (leftNodeCur.Cells[0].Text != rightNodeCur.Cells[0].Text)
                        {
                            // Unlike CompareNode, cell text here is compared without trimming, and
                            // the parent rows are never marked.
                            leftNodeCur.Cells[0].StyleNormal = redStyle;
                            rightNodeCur.Cells[0].StyleNormal = redStyle;
                        }

                        //比较具体数据
                        for (int j = 1; j <= 5; j++)
                        {
                            if (leftNodeCur.Cells[j].Text != rightNodeCur.Cells[j].Text)
                            {
                                //如果是名称列，前景色设为红色
                                if (j == 1)
                                {
                                    leftNodeCur.Cells[j].StyleNormal = redStyle;
                                    rightNodeCur.Cells[j].StyleNormal = redStyle;
                                }
                                else
                                {
                                    leftNodeCur.Cells[j].StyleNormal = redFarStyle;
                                    rightNodeCur.Cells[j].StyleNormal = redFarStyle;
                                }
                            }
                            else if (j == 1)
                            {
                                // A matching name column gets _LeftAlignFileSizeStyle, as in
                                // CompareNode.
                                leftNodeCur.Cells[j].StyleNormal = _LeftAlignFileSizeStyle;
                                rightNodeCur.Cells[j].StyleNormal = _LeftAlignFileSizeStyle;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 拷贝node，同时拷贝子节点
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private Node CopyNode(Node node)
        {
            // The row is duplicated with Copy, and then the original's child nodes themselves, not
            // copies of them, are added under the duplicate.
            Node nodeNew = node.Copy();
            if (node.Nodes.Count > 0)
            {
                //循环拷贝子节点
                Node[] nodesSmallArray = new Node[node.Nodes.Count];
                // The children are first copied into an array so that AddRange receives a fixed
                // set of nodes.
                node.Nodes.CopyTo(nodesSmallArray, 0);
                nodeNew.Nodes.AddRange(nodesSmallArray);
            }
            return nodeNew;
        }
       
        private void advTreeSCenter_AfterExpand(object sender, AdvTreeNodeEventArgs e)
        {
            ExpandSymNode(e.Node, advTreeProject);
        }

        /// <summary>
        /// Collapsing uses the same method as expanding, because ExpandSymNode copies the clicked
        /// node's Expanded value instead of forcing a state.
        /// </summary>
        private void advTreeProject_AfterCollapse(object sender, AdvTreeNodeEventArgs e)
        {
            ExpandSymNode(e.Node, advTreeSCenter);
        }

        private void advTreeSCenter_AfterCollapse(object sender, AdvTreeNodeEventArgs e)
        {
            ExpandSymNode(e.Node, advTreeProject);
        }

        /// <summary>
        /// Records the index path from selectedNode up to its root, then walks the same path down
        /// in advTree. This relies on CompareNode having given both trees the same rows at the same
        /// indexes.
        /// </summary>
        private void ExpandSymNode(Node selectedNode, AdvTree advTree)
        {
            IList<int> lstIndex = new List<int>();

            Node curnode = selectedNode;
            while (curnode != null)
            {
                // lstIndex[0] is the selected node's own index and the last entry is its top-level
                // index; for example, the third child of the first root gives [2, 0].
                lstIndex.Add(curnode.Index);
                curnode = curnode.Parent;
            }

            if (lstIndex.Count > 0)
            {
                Node symNode = null;
                // Walking from the end of that example: i = 1 picks advTree.Nodes[0], then i = 0
                // picks its child 2, whose Expanded value is then set.
                for (int i = lstIndex.Count - 1; i >= 0; i--)
                {
                    if (i == lstIndex.Count - 1)
                    {
                        // An index past the end of the other tree means there is no counterpart,
                        // so the method returns without changing anything.
                        if (advTree.Nodes.Count >= lstIndex[i] + 1)
                            symNode = advTree.Nodes[lstIndex[i]];
                        else
                            symNode = null;
                    }
                    else
                    {
                        if (symNode.Nodes.Count >= lstIndex[i] + 1)
                            symNode = symNode.Nodes[lstIndex[i]];
                        else
                            symNode = null;
                    }

                    if (symNode == null)
                        return;

                    if (i == 0)
                    {
                        symNode.Expanded = selectedNode.Expanded;
                    }
                }
            }
        }

        private void frmCompareSuperCenter_Resize(object sender, EventArgs e)
        {
            // panelEx1 gets half of the form width left over after the splitter; for example, a
            // 1000-pixel form with a 6-pixel splitter gives 497.
            panelEx1.Width = (this.Width - expandableSplitter1.Width) / 2;
        }

        private void advTreeProject_Scroll(object sender, ScrollEventArgs e)
        {
            // Scroll positions are copied between the trees so that aligned rows stay side by
            // side.
            advTreeSCenter.AutoScrollPosition = advTreeProject.AutoScrollPosition;
        }

        private void advTreeSCenter_Scroll(object sender, ScrollEventArgs e)
        {
            advTreeProject.AutoScrollPosition = advTreeSCenter.AutoScrollPosition;
        }

        private void frmCompareSuperCenter_MouseWheel(object sender, MouseEventArgs e)
        {
            // The mouse wheel scrolls whichever tree has focus, and that tree's position is copied
            // to the other.
            if (advTreeProject.Focused)
            {
                advTreeSCenter.AutoScrollPosition = advTreeProject.AutoScrollPosition;
            }
            if (advTreeSCenter.Focused)
            {
                advTreeProject.AutoScrollPosition = advTreeSCenter.AutoScrollPosition;
            }
        }

        private void comboBoxEx1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With identical rows hidden the project tree holds only the differing rows, so it is
            // shown whole again first; that reloads the reference tree for this selection too.
            if (_isHiddenSame && sender != btnView)
            {
                HiddenSameProduct();
                return;
            }
            // comboSelectIndex is stored before the busy check, so RunWorkerCompleted always reads
            // the latest selection.
            comboSelectIndex = comboBoxEx1.SelectedIndex;

            // If the worker is already busy, no new load starts for this change.
            if (!backgroundWorker2.IsBusy)
            {
                    comboSelectIndex = comboBoxEx1.SelectedIndex;
                    // node2 is shown alone in advTreeSCenter as a placeholder until
                    // RunWorkerCompleted rebuilds the tree.
                    node2.Visible = true;
                    advTreeSCenter.Nodes.Clear();
                    advTreeSCenter.Nodes.Add(node2);
                    backgroundWorker2.RunWorkerAsync();  
            }
        }

        /// <summary>
        /// DoWork does nothing, so all loading happens in RunWorkerCompleted, which
        /// BackgroundWorker raises on the UI thread when the worker was started from it.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The tree is refilled only when _F_Project_ID is set; otherwise node2 stays as the
            // only node.
            if (_F_Project_ID != null)
            {
                advTreeSCenter.Nodes.Clear();
                FillTreeViewSCenter(_F_Project_ID, advTreeSCenter);
            }

            if (advTreeSCenter.Nodes.Count > 0)
            {
                // Index 0 loads through GetSuperCenterBomList; any other index goes through
                // GetSuperCenterBomListSource, and a false result stops here before the tree is
                // built.
                if (comboSelectIndex == 0)
                {
                    GetSuperCenterBomList();
                }
                else
                {
                    if (!GetSuperCenterBomListSource(comboSelectIndex))
                    {
                        return;
                    }
                }

                CreateSCenterTree(_F_Project_ID, advTreeSCenter.Nodes[0]);

                if (advTreeSCenter.Nodes[0].Nodes.Count > 0)
                {

                    // Both styles are copies of _RightAlignFileSizeStyle. sameStyle is reassigned
                    // to matching cells so red left over from an earlier selection is cleared.
                    ElementStyle differentStyle = _RightAlignFileSizeStyle.Copy();
                    ElementStyle sameStyle = _RightAlignFileSizeStyle.Copy();
                    differentStyle.TextColor = System.Drawing.Color.Red;

                    double scmTotal = 0;

                    #region 着色总额，得到总金额
                    // Rows are compared by index with the left root's first-level rows, so the
                    // left root needs at least as many children as the right root.
                    for (int i = 0; i < advTreeSCenter.Nodes[0].Nodes.Count; i++)
                    {
                        //计算SC的总额
                        scmTotal += DoubleParse(advTreeSCenter.Nodes[0].Nodes[i].Cells[4].Text);
                        // Column 4 is compared as raw text, as CompareNode does for parent rows.
                        if (advTreeSCenter.Nodes[0].Nodes[i].Cells[4].Text != advTreeProject.Nodes[0].Nodes[i].Cells[4].Text)
                        {
                            //需要对其着色，表示不同
                            advTreeSCenter.Nodes[0].Nodes[i].Cells[4].StyleNormal = differentStyle;
                            advTreeProject.Nodes[0].Nodes[i].Cells[4].StyleNormal = differentStyle;
                        }
                        else
                        {
                            //需要对其着色，表示相同
                            advTreeSCenter.Nodes[0].Nodes[i].Cells[4].StyleNormal = sameStyle;
                            advTreeProject.Nodes[0].Nodes[i].Cells[4].StyleNormal = sameStyle;
                        }
                    }
                    #endregion
                    // Example: right rows whose column 4 parses as 100 and 50.5 sum to 150.5;
                    // ConvertDouble's text for that total is written to the right root and
                    // compared as text with the left root's column 4.
                    advTreeSCenter.Nodes[0].Cells[4].Text = StringUtils.ConvertDouble(scmTotal);
                    if (advTreeSCenter.Nodes[0].Cells[4].Text != advTreeProject.Nodes[0].Cells[4].Text)
                    {
                        //着色总额的表示
                        advTreeProject.Nodes[0].Cells[4].StyleNormal = differentStyle;
                        advTreeSCenter.Nodes[0].Cells[4].StyleNormal = differentStyle;

                    }
                    else
                    {
                        advTreeProject.Nodes[0].Cells[4].StyleNormal = sameStyle;
                        advTreeSCenter.Nodes[0].Cells[4].StyleNormal = sameStyle;
                    }
                }
            }
        }

        private void txtQuery_TextChanged(object sender, EventArgs e)
        {
            // The trimmed query is applied to both trees on every text change.
            string query = txtQuery.Text.Trim();

            HighlightNode(advTreeProject, query);
            HighlightNode(advTreeSCenter, query);
        }

        #region 隐藏相同项
        /// <summary>
        /// 隐藏相同项
        /// </summary>
        private void HiddenSameProduct()
        {
            // Toggles on _isHiddenSame. Hiding removes rows that are identical on both sides from
            // both trees; showing rebuilds the left tree and reloads the right one through the
            // combo handler. Any exception is logged and shown in a message box.
            try
            {
                if (!_isHiddenSame)
                {
                    // With no right-side rows there is nothing to compare, so the user is told and
                    // the state stays unchanged.
                    if (advTreeSCenter.Nodes.Count == 0 || advTreeSCenter.Nodes[0].Nodes.Count == 0)
                    {
                        MyMessageBox1.MessageBoxShowInformation("没有相同项!");
                        return;
                    }

                    //当前为显示状态，需转换为隐藏状态
                    //遍历两干树，去除相同项
                    foreach (Node node in advTreeSCenter.Nodes[0].Nodes)
                    {
                        RemoveCabinetSubNode(node);
                    }
                    _isHiddenSame = true;
                    btnView.Text = "显示相同项";
                }
                else
                {
                    //重新载入工程文件树
                    advTreeProject.Nodes[0].Nodes.Clear();
                    // CreateTree rebuilds the left tree under its existing root.
                    CreateTree(_F_Project_ID, advTreeProject.Nodes[0], false);

                    // btnView is passed as sender so the combo handler skips its hidden-state
                    // branch; _isHiddenSame is still true at this point, and without that sender
                    // check the two methods would call each other again.
                    comboBoxEx1_SelectedIndexChanged(btnView, EventArgs.Empty);

                    _isHiddenSame = false;
                    btnView.Text = "隐藏相同项";
                }

            }
            catch (System.Exception ex)
            {
                log.Error(null, ex);
                MyMessageBox1.MessageBoxShowError(ex.Message);
            }
        }

        /// <summary>
        /// 去除cabinet子节点
        /// </summary>
        /// <param name="node"></param>
        private void RemoveCabinetSubNode(Node node)
        {
            // Cabinet rows are matched to the left tree by DataKey and their children filtered by
            // RemoveSameNode; folder rows are walked recursively.
            if (node.Tag != null && node.Tag.ToString() == "cabinet")
            {
                Node leftNode = advTreeProject.FindNodeByDataKey(node.DataKey);

                RemoveSameNode(leftNode, node);
            }
            else if (node.Tag != null && node.Tag.ToString() == "folder")
            {
                foreach (Node folderNode in node.Nodes)
                {
                    RemoveCabinetSubNode(folderNode);
                }

                //当该文件夹下的子单元为0时，移除该文件夹
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    // After the recursion, any child left with no children of its own is removed
                    // here; i-- keeps the loop on the same index after a removal. Example: for
                    // children A (empty) and B, A is removed, i goes back to 0, and B is examined
                    // next.
                    if (node.Nodes[i].Nodes.Count == 0)
                    {
                        // The left counterpart is found by the same DataKey and removed from its
                        // own parent, keeping the two trees aligned.
                        Node leftnode = advTreeProject.FindNodeByDataKey(node.Nodes[i].DataKey);
                        node.Nodes.Remove(node.Nodes[i]);
                        leftnode.Parent.Nodes.Remove(leftnode);
                        i--;
                    }
                }
            }
        }

        /// <summary>
        /// 移除相同的节点
        /// </summary>
        /// <param name="leftNode"></param>
        /// <param name="rightNode"></param>
        private void RemoveSameNode(Node leftNode, Node rightNode)
        {
            Node[] leftNodes = new Node[leftNode.Nodes.Count];
            Node[] rightNodes = new Node[rightNode.Nodes.Count];
            List<Node> leftNodeList = new List<Node>();
            List<Node> rightNodeList = new List<Node>();

            //用于保存已经比较过的项
            List<int> sameRows = new List<int>();


            leftNode.Nodes.CopyTo(leftNodes, 0);
            rightNode.Nodes.CopyTo(rightNodes, 0);

            // Rows are compared by index over the right side's count, so leftNode must have at
            // least as many children; CompareNode's padding gives both sides the same count.
            for (int i = 0; i < rightNode.Nodes.Count; i++)
            {
                bool isSame = true;
                Node leftNodeCur = leftNode.Nodes[i];
                Node rightNodeCur = rightNode.Nodes[i];

                //比较具体数据
                for (int j = 0; j <= 5; j++)
                {
                    // A row counts as identical only when all six columns, 0 to 5, match after
                    // trimming.
                    if (leftNodeCur.Cells[j].Text.Trim() != rightNodeCur.Cells[j].Text.Trim())
                    {
                        isSame = false;
                    }
                }

                if (isSame)
                {
                    sameRows.Add(i);
                }
            }

            // Only differing rows are kept, copied in the same order on both sides so they stay
            // aligned.
            for (int i = 0; i < rightNode.Nodes.Count; i++)
            {
                if (!sameRows.Contains(i))
                {
                    leftNodeList.Add(CopyNode(leftNode.Nodes[i]));
                    rightNodeList.Add(CopyNode(rightNode.Nodes[i]));
                }
            }

            leftNode.Nodes.Clear();
            leftNode.Nodes.AddRange(leftNodeList.ToArray());
            rightNode.Nodes.Clear();
            rightNode.Nodes.AddRange(rightNodeList.ToArray());
        }
        #endregion

        #region 拖动节点
        /// <summary>
        /// Only nodes dragged from advTreeSCenter may be dropped on the left tree.
        /// </summary>
        private void advTreeProject_NodeDragFeedback(object sender, TreeDragFeedbackEventArgs e)
        {
            if (e.DragNode.TreeControl != advTreeSCenter)
            {
                e.AllowDrop = false;
                return;
            }
            //工程文件树禁止DROP
            if (e.DragNode.Tag != null && e.DragNode.Tag.ToString().ToLower() == "root")
            {
                e.AllowDrop = false;
                return;
            }
            //只读的SC文本框
            if (e.DragNode.Text == "")
            {
                // Padding rows are created with empty text, so they are rejected here.
                e.AllowDrop = false;
                return;
            }
            // The dragged row must land exactly one level below its new parent, for example a
            // level-2 row under a level-1 parent.
            if (e.DragNode.Level != e.ParentNode.Level + 1)
            {
                e.AllowDrop = false;
            }
        }

        private void advTreeProject_BeforeNodeDrop(object sender, TreeDragDropEventArgs e)
        {

            // The built-in drop is cancelled and the copy is done by backgroundWorkerCopyNode,
            // which receives these event args.
            e.IsCopy = true;
            //手工实现复制节点操作
            e.Cancel = true;
            _hasEdit = true;
            // InitializeDragNode clears scmNewParentNode and scmAddedPrice before the worker
            // starts, so each drop begins from empty state.
            InitializeDragNode();

            if (!backgroundWorkerCopyNode.IsBusy)
            {
                // The form is disabled while the copy runs, which blocks further input; if a copy
                // is already running, this drop is not started.
                this.Enabled = false;
                backgroundWorkerCopyNode.RunWorkerAsync(e);
            }
        }

        private void advTreeProject_AfterNodeDrop(object sender, TreeDragDropEventArgs e)
        {
        }
        private void InitializeDragNode()
        {
            scmNewParentNode = null;
            scmAddedPrice = 0.00;
        }
        #endregion
    }
}

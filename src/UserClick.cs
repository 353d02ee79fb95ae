/*
 * Entity recording one click: the user's id, name and email, what was clicked, and when.
 */
using System;

namespace jalbeLia.Data
{
    public class UserClick
    {
        public int UserClickId { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string WhatUserClicked { get; set; }
        public DateTime DateClicked { get; set; }
        public string UserEmail { get; set; }
    }
}

-- Schema of the User Rights page: users, menu pages (ParentID 0 for a top-level menu) and the
-- rights of a user on a page.
CREATE TABLE IF NOT EXISTS UserMst (
    UserID   serial PRIMARY KEY,
    UserName varchar(100) NOT NULL,
    IsActive integer NOT NULL DEFAULT 1
);

CREATE TABLE IF NOT EXISTS MenuMst (
    PageID   serial PRIMARY KEY,
    MenuName varchar(100) NOT NULL,
    ParentID integer NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS UserRights (
    UserID       integer NOT NULL REFERENCES UserMst ON DELETE CASCADE,
    PageID       integer NOT NULL REFERENCES MenuMst ON DELETE CASCADE,
    ViewRights   boolean NOT NULL DEFAULT false,
    AddRights    boolean NOT NULL DEFAULT false,
    EditRights   boolean NOT NULL DEFAULT false,
    DeleteRights boolean NOT NULL DEFAULT false,
    PrintRights  boolean NOT NULL DEFAULT false,
    MailRights   boolean NOT NULL DEFAULT false,
    Approval1    boolean NOT NULL DEFAULT false,
    Approval2    boolean NOT NULL DEFAULT false,
    AuditRights  boolean NOT NULL DEFAULT false,
    PRIMARY KEY (UserID, PageID)
);

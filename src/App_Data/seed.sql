-- A few rows for an empty database, so that the page shows something at the start.
INSERT INTO UserMst (UserName, IsActive) VALUES ('admin', 1), ('alice', 1), ('bob', 0), ('carol', 1);

INSERT INTO MenuMst (PageID, MenuName, ParentID) VALUES
    (1, 'Masters', 0),
    (2, 'Transactions', 0),
    (3, 'Customer Master', 1),
    (4, 'Item Master', 1),
    (5, 'Sales Order', 2),
    (6, 'Purchase Order', 2),
    (7, 'Invoice', 2);
ALTER SEQUENCE menumst_pageid_seq RESTART WITH 8;

INSERT INTO UserRights (UserID, PageID, ViewRights, AddRights, EditRights, DeleteRights)
SELECT 1, PageID, true, true, true, true FROM MenuMst;
INSERT INTO UserRights (UserID, PageID, ViewRights) VALUES (2, 1, true), (2, 3, true);
